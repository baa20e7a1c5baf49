using System;
using System.Windows.Forms;

namespace xiaozhushou
{
    public partial class main : Form
    {
        public main(bool isRegistered)
        {
            InitializeComponent();
            if (!isRegistered)
                this.Text += "（未注册）";
        }

        private void main_Load(object sender, EventArgs e)
        {
            load_zyrz();
        }

        //读取资源日志到表格
        private void load_zyrz()
        {
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            dataGridView1.DataSource = sdb.SelectToDataTable("select zy_time as 日期,zy_class as 班级,zy_content as 课程,zy_xiangxi as 说明,zy_flase as 状态 from zyrz");
            sdb.Close();
        }

        //退出时加密数据库
        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            telnerix_init.jiami_access();
        }
    }
}
