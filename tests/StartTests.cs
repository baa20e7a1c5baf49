using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace xiaozhushou.Tests
{
    public class StartTests
    {
        [Fact]
        public void Unlock_and_lock_set_byte_one_of_the_data_file()
        {
            string dir = TestData.NewFolder();
            string file = Path.Combine(dir, "data", "telnerix.telnerix");
            telnerix_init.jiemi_access();
            Assert.Equal(1, File.ReadAllBytes(file)[1]);
            telnerix_init.jiami_access();
            Assert.Equal(111, File.ReadAllBytes(file)[1]);
        }

        [Theory]
        [InlineData(null, "")]
        [InlineData("ABCDEFGHIJ", "ABCDEFGHIJ")]
        public void CheckRegNum_refuses_a_missing_or_short_number(string registry, string table)
        {
            TestData.NewFolder();
            IniFile.DeleteRegist("reg_num");
            if (registry != null)
                IniFile.WTRegedit("reg_num", registry);
            TestData.Execute("UPDATE system SET reg_num='" + table + "'");
            Assert.False(telnerix_fun.checkRegNum());
            IniFile.DeleteRegist("reg_num");
        }

        [Fact]
        public void Database_round_trip()
        {
            TestData.NewFolder();
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            Assert.True(sdb.ExecuteSQLNonquery("INSERT INTO zyurl (rz_url) VALUES('/recv/czpd')"));
            sdb.updateSystem(1, "2010-11-01");
            sdb.updateSystem(2, "/recv/");
            DataSet urls = sdb.SelectToDataSet("select rz_url from zyurl", "zyurl");
            DataTable system = sdb.SelectToDataTable("select update_time,jieshoumu from system");
            sdb.Close();
            Assert.Equal("/recv/czpd", urls.Tables["zyurl"].Rows[0][0]);
            Assert.Equal("2010-11-01", system.Rows[0]["update_time"]);
            Assert.Equal("/recv/", system.Rows[0]["jieshoumu"]);
        }

        [Fact]
        public void Unregistered_window_says_so_and_locks_the_data_file_on_close()
        {
            string dir = TestData.NewFolder();
            telnerix_init.jiemi_access();
            main form = new main(false);
            form.Show();
            Assert.Contains("未注册", form.Text);
            Assert.False(form.Controls.Find("btn_receive", true)[0].Enabled);
            form.Close();
            Assert.Equal(111, File.ReadAllBytes(Path.Combine(dir, "data", "telnerix.telnerix"))[1]);
        }
    }
}
