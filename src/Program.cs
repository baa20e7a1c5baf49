/*
 * Allows one running copy through a named mutex, runs startup and registration checks, copies the
 * update_time value from the system table into stored settings, then shows the start form before
 * running the main form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace xiaozhushou
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createNew;
            // createNew is true only for the process that first creates this named mutex; any
            // later launch just shows a message.
            Mutex mutex = new Mutex(false, "xiaozhushou", out createNew);
            if (createNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                telnerix_init.jiemi_access();

                bool isRegistered;
                if (telnerix_fun.checkRegNum())
                {
                    isRegistered = true;
                }
                else
                {
                    isRegistered = false;
                }

                telnerix_database sdb = new telnerix_database();
                sdb.telnerix_conn();

                System.Data.DataTable dt = sdb.SelectToDataTable("select update_time from system");
                sdb.Close();
                // An empty first-row value removes any stored update_time instead of saving it.
                if (dt.Rows[0][0].ToString() == "")
                {
                    if (IniFile.GetRegistData("update_time") != null)
                        IniFile.DeleteRegist("update_time");
                    IniFile.WTRegedit("author", "王小明");
                }
                else
                    IniFile.WTRegedit("update_time", dt.Rows[0][0].ToString());

                start s_start = new start();
                // ShowDialog blocks until the start form closes, so the main form opens only
                // afterwards.
                s_start.ShowDialog();
                Application.Run(new main(isRegistered));
                // Keeps the mutex reachable until Application.Run returns, so it is not collected
                // and released while the main form runs.
                GC.KeepAlive(mutex);
            }
            else
            {
                MessageBox.Show("已有一个实例运行！");
            }
        }
    }
}
