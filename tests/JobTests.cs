using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace xiaozhushou.Tests
{
    public class JobTests
    {
        [Fact]
        public void Homepage_takes_the_school_name_in_gb2312()
        {
            string dir = TestData.NewFolder();
            IniFile.WTRegedit("school_name", "实验中学");
            telnerix_fun.xiugai_html();
            string html = File.ReadAllText(Path.Combine(dir, "html", "default.htm"), Encoding.GetEncoding("GB2312"));
            Assert.Contains("<h1>实验中学</h1>", html);
            Assert.DoesNotContain("学校名称", html);
        }

        [Theory]
        [InlineData("admin", "admin", true)]
        [InlineData("admin", "123", false)]
        [InlineData("ad'min", "admin", false)]
        public void User_check_takes_only_the_right_pair(string name, string pwd, bool ok)
        {
            TestData.NewFolder();
            Assert.Equal(ok, user.user_check(name, pwd));
        }

        [Fact]
        public void Login_button_enables_init_and_homepage()
        {
            TestData.NewFolder();
            main form = new main(false);
            form.Show();
            Control[] find(string name) => form.Controls.Find(name, true);
            find("txt_user")[0].Text = "admin";
            find("txt_pwd")[0].Text = "123";
            ((Button)find("btn_login")[0]).PerformClick();
            Assert.Equal("用户名或密码错误", find("lbl_status")[0].Text);
            Assert.False(find("btn_init")[0].Enabled || find("btn_html")[0].Enabled);
            find("txt_pwd")[0].Text = "admin";
            ((Button)find("btn_login")[0]).PerformClick();
            Assert.True(find("btn_init")[0].Enabled && find("btn_html")[0].Enabled);
            form.Close();
        }

        [Fact]
        public void Version_and_calendar_pages_are_read()
        {
            string dir = TestData.NewFolder();
            string page = Path.Combine(dir, "page.htm");
            File.WriteAllText(page, "<p class=\"version\">3</p><p class=\"down_url\">http://example/x.zip</p><DIV id=special_body_4>开学</DIV>");
            int version;
            string down_url;
            telnerix_fun.update_version(new Uri(page).AbsoluteUri, out version, out down_url);
            Assert.Equal(3, version);
            Assert.Equal("http://example/x.zip", down_url);
            Assert.Equal("开学", telnerix_fun.readxjpxx(new Uri(page).AbsoluteUri));
        }

        [Fact]
        public void Des_round_trip_gives_back_a_short_text()
        {
            Assert.Equal("小助手", telnerix_fun.DecryptDES(telnerix_fun.EncryptDES("小助手")));
        }

        [Fact]
        public void ListFiles_prints_only_files_named_with_1_html()
        {
            string dir = TestData.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "a"));
            File.WriteAllText(Path.Combine(dir, "a", "p1.html"), "");
            File.WriteAllText(Path.Combine(dir, "p2.html"), "");
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            telnerix_fun.ListFiles(new DirectoryInfo(dir));
            Console.SetOut(console);
            Assert.Equal(Path.Combine(dir, "a", "p1.html") + Environment.NewLine, output.ToString());
        }
    }
}
