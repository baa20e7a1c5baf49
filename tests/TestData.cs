/*
 * Test helper that builds a fresh copy of the data folder in its own temp directory, creates the
 * database there by running the sqlite3 command-line tool on the schema script, and makes that
 * directory current. Execute then runs SQL against the database; call NewFolder first.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// 各测试都改当前目录和注册表，不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace xiaozhushou.Tests
{
    static class TestData
    {
        // 在新的临时目录里放一份data文件夹（占位文件和由表结构新建的数据库），并切换当前目录到那里
        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call gets a separate
            // directory.
            string dir = Path.Combine(Path.GetTempPath(), "xiaozhushou_" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            File.Copy(Path.Combine(data, "telnerix.telnerix"), Path.Combine(dir, "data", "telnerix.telnerix"));
            // The relative data/telnerix.db resolves against WorkingDirectory, and sqlite3 must be
            // on PATH.
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "data/telnerix.db \".read '" + Path.Combine(data, "telnerix.sql") + "'\"");
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            // Waiting here ensures the database is built before any test uses it.
            Process.Start(psi).WaitForExit();
            Environment.CurrentDirectory = dir;
            return dir;
        }

        // 在测试数据库上执行一条SQL
        public static void Execute(string sql)
        {
            // Each call opens its own connection and closes it afterwards.
            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            sdb.ExecuteSQLNonquery(sql);
            sdb.Close();
        }
    }
}
