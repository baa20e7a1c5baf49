using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace xiaozhushou.Tests
{
    public class ReceiveTests
    {
        // 写一个播出计划页
        static string Plan(string dir, string name, string title, string explanation)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name + ".htm");
            File.WriteAllText(path, "<html><body><!-- InstanceBeginEditable name=\"播出日期与标题\" --><p>" + title
                + "</p><!-- InstanceEndEditable --><!-- InstanceBeginEditable name=\"播出计划内容\" -->" + explanation
                + "<!-- InstanceEndEditable --></body></html>", Encoding.UTF8);
            return path;
        }

        static string Tomorrow()
        {
            return DateTime.Now.AddDays(1).ToString("yyyyMMdd");
        }

        [Fact]
        public void Receive_imports_the_new_plans_and_moves_the_update_time()
        {
            string dir = TestData.NewFolder();
            string rz = Path.Combine(dir, "recv", "czpd", "homepage", "xia");
            Plan(Path.Combine(rz, "bcjh"), "20101101", "11月1日 星期一 初一 语文 数学", "说明");
            Plan(Path.Combine(rz, "bcjh"), "20101001", "10月1日 星期五 初一 英语", "");
            Plan(Path.Combine(rz, "bcjh"), Tomorrow(), "初一 英语", "");
            TestData.Execute("INSERT INTO zyurl (rz_url) VALUES('" + rz + "')");
            IniFile.WTRegedit("update_time", "2010-10-15");

            main form = new main(true);
            form.Show();
            ((Button)form.Controls.Find("btn_receive", true)[0]).PerformClick();
            DataTable grid = (DataTable)((DataGridView)form.Controls.Find("dataGridView1", true)[0]).DataSource;
            form.Close();

            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(today, IniFile.GetRegistData("update_time"));
            Assert.Single(grid.Rows);
            Assert.Equal(new object[] { "2010-11-01", "初一", "  语文  数学", "说明", "已接收" }, grid.Rows[0].ItemArray);
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            Assert.Equal(today, sdb.SelectToDataTable("select update_time from system").Rows[0][0]);
            sdb.Close();
        }

        [Fact]
        public void Init_finds_the_template_folders_below_the_receive_folder()
        {
            string dir = TestData.NewFolder();
            string recv = Path.Combine(dir, "recv");
            Directory.CreateDirectory(Path.Combine(recv, "czpd", "homepage", "xia", "bcjh"));
            Directory.CreateDirectory(Path.Combine(recv, "xxpd", "homepage", "shang"));
            string ini = Path.Combine(Path.GetPathRoot(dir), "filetray");
            Directory.CreateDirectory(ini);
            File.WriteAllText(Path.Combine(ini, "filetray.ini"), "[其它]\n接收根目录=/nowhere\n[设置]\n接收根目录 = " + recv + "\n");
            try
            {
                Assert.True(telnerix_fun.telnerix_init());
            }
            finally
            {
                Directory.Delete(ini, true);
            }
            Assert.Equal(recv + "/", IniFile.GetRegistData("jieshoumu"));
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            DataTable urls = sdb.SelectToDataTable("select rz_url from zyurl");
            sdb.Close();
            Assert.Equal(new[] { Path.Combine(recv, "czpd", "homepage", "xia") }, urls.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void Update_count_takes_dated_names_after_the_date_and_not_in_the_future()
        {
            string dir = TestData.NewFolder();
            string bcjh = Path.Combine(dir, "bcjh");
            Plan(bcjh, "20101101", "", "");
            Plan(Path.Combine(bcjh, "sub"), "20101102", "", "");
            Plan(bcjh, "2010110", "", "");
            Plan(bcjh, "20101001", "", "");
            Plan(bcjh, Tomorrow(), "", "");
            Assert.Equal(2, telnerix_fun.getUpdateCount(bcjh, "*.htm", "2010-10-15"));
            Assert.Equal(2, telnerix_fun.getUpdateCount(bcjh, "*.htm", "2010-10-15"));
        }

        [Fact]
        public void Readhtml_names_a_lone_title_course_resources_and_cuts_a_long_explanation()
        {
            string dir = TestData.NewFolder();
            string[] content;
            telnerix_fun.readhtml(Plan(dir, "20101101", "初一", new string('说', 6000)), out content);
            Assert.Equal("初一", content[0]);
            Assert.Equal("  课程资源", content[1]);
            Assert.Equal(900, content[2].Length);
        }
    }
}
