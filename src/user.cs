/*
 * Checks a login by querying swjuser for rows that match both the name and the password; any match
 * returns true.
 */
using System;
using System.Linq;
using System.Data;

namespace xiaozhushou
{
    class user
    {
        public static bool user_check(string use_name, string use_pwd)
        {
            telnerix_database dc = new telnerix_database();
            dc.telnerix_conn();
            DataSet ds = dc.SelectToDataSet("select *  from swjuser where user_name='" + sql_quote(use_name) + "' and user_pwd='" + sql_quote(use_pwd) + "'", "user");
            dc.Close();
            if (ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        private static string sql_quote(string value)
        {
            // Doubles each single quote, so o'k becomes o''k inside the SQL literal; null stays
            // null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
