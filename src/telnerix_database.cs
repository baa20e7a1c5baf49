using System.Configuration;
using System.Data;
using System.Data.Odbc;

namespace xiaozhushou
{
    /// <summary>
    /// 数据库访问类（ODBC；本机没有Access，App.config 中的 telnerix 连接字符串指向SQLite）
    /// </summary>
    class telnerix_database
    {
        private OdbcConnection conn;

        //打开数据库连接
        public void telnerix_conn()
        {
            conn = new OdbcConnection(ConfigurationManager.ConnectionStrings["telnerix"].ConnectionString);
            conn.Open();
        }

        //查询结果放入DataTable
        public DataTable SelectToDataTable(string sql)
        {
            DataTable dt = new DataTable();
            new OdbcDataAdapter(sql, conn).Fill(dt);
            return dt;
        }

        //查询结果放入DataSet
        public DataSet SelectToDataSet(string sql, string tableName)
        {
            DataSet ds = new DataSet();
            new OdbcDataAdapter(sql, conn).Fill(ds, tableName);
            return ds;
        }

        //执行SQL语句，有记录受影响时返回true
        public bool ExecuteSQLNonquery(string sql)
        {
            return new OdbcCommand(sql, conn).ExecuteNonQuery() > 0;
        }

        //更新system表：1 更新时间，2 接收根目录
        public bool updateSystem(int type, string value)
        {
            OdbcCommand cmd = new OdbcCommand("UPDATE system SET " + (type == 1 ? "update_time" : "jieshoumu") + "=?", conn);
            cmd.Parameters.AddWithValue("@value", value);
            return cmd.ExecuteNonQuery() > 0;
        }

        //关闭数据库连接
        public void Close()
        {
            conn.Close();
        }
    }
}
