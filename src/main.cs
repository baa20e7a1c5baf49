using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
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
            //未注册时不能接收
            btn_receive.Enabled = isRegistered;
        }

        private void main_Load(object sender, EventArgs e)
        {
            load_zyrz();

            //统计各模板目录下待更新的播出计划
            int count = 0;
            foreach (DataRow row in select_rz_url().Rows)
            {
                count += telnerix_fun.getUpdateCount(Path.Combine(row["rz_url"].ToString(), "bcjh"), "*.htm", IniFile.GetRegistData("update_time"));
            }
            lbl_status.Text = "待更新件数：" + count;
        }

        //读取资源日志到表格
        private void load_zyrz()
        {
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            dataGridView1.DataSource = sdb.SelectToDataTable("select zy_time as 日期,zy_class as 班级,zy_content as 课程,zy_xiangxi as 说明,zy_flase as 状态 from zyrz");
            sdb.Close();
        }

        //读取模板地址
        private DataTable select_rz_url()
        {
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            DataTable dt = sdb.SelectToDataTable("select distinct rz_url from zyurl");
            sdb.Close();
            return dt;
        }

        //初始化：查找接收目录和模板地址
        private void btn_init_Click(object sender, EventArgs e)
        {
            if (telnerix_fun.telnerix_init())
                lbl_status.Text = "已找到模板目录";
            else
                lbl_status.Text = "没有找到模板目录";
        }

        //接收：导入更新时间之后、不晚于今天的播出计划
        private void btn_receive_Click(object sender, EventArgs e)
        {
            string update_time = IniFile.GetRegistData("update_time");
            int count = 0;
            foreach (DataRow row in select_rz_url().Rows)
            {
                foreach (string f in Directory.GetFiles(Path.Combine(row["rz_url"].ToString(), "bcjh"), "*.htm", SearchOption.AllDirectories))
                {
                    string filestr = Path.GetFileNameWithoutExtension(f);
                    if (filestr.Length == 8)
                    {
                        DateTime date = Convert.ToDateTime(Regex.Replace(filestr, @"(\d{4})(\d{1,2})(\d{1,2})", "$1-$2-$3"));
                        if (date > Convert.ToDateTime(update_time) && date <= DateTime.Now)
                        {
                            telnerix_fun.telnerix_update(f);
                            count++;
                        }
                    }
                }
            }

            //更新时间改为今天
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            sdb.updateSystem(1, today);
            sdb.Close();
            IniFile.WTRegedit("update_time", today);

            load_zyrz();
            lbl_status.Text = "已接收" + count + "件";
        }

        //登录：成功后才能初始化和生成主页
        private void btn_login_Click(object sender, EventArgs e)
        {
            if (user.user_check(txt_user.Text, txt_pwd.Text))
            {
                btn_init.Enabled = true;
                btn_html.Enabled = true;
                lbl_status.Text = "登录成功";
            }
            else
                lbl_status.Text = "用户名或密码错误";
        }

        //生成主页：填入学校名称
        private void btn_html_Click(object sender, EventArgs e)
        {
            IniFile.WTRegedit("school_name", txt_school.Text);
            telnerix_fun.xiugai_html();
            lbl_status.Text = "已生成主页 html\\default.htm";
        }

        //检查更新：网站上的版本号大于本程序的主版本号时提示下载
        private void btn_update_Click(object sender, EventArgs e)
        {
            int version;
            string down_url;
            telnerix_fun.update_version(ConfigurationManager.AppSettings["update_url"], out version, out down_url);
            if (version > Assembly.GetExecutingAssembly().GetName().Version.Major)
                lbl_status.Text = "有新版本：" + version + "，下载地址：" + down_url;
            else
                lbl_status.Text = "已是最新版本";
        }

        //校历
        private void btn_xiaoli_Click(object sender, EventArgs e)
        {
            txt_xiaoli.Text = telnerix_fun.readxjpxx(ConfigurationManager.AppSettings["xiaoli_url"]);
        }

        //退出时加密数据库
        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            telnerix_init.jiami_access();
        }
    }
}
