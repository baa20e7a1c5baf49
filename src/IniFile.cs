using System.IO;
using System.Text;
using Microsoft.Win32;

namespace xiaozhushou
{
    /// <summary>
    /// 读取ini文件，读写本程序的注册表项
    /// </summary>
    class IniFile
    {
        public string path;

        private const string regKey = "Software\\xiaozhushou";

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        //ini文件是否存在
        public bool ExistINIFile()
        {
            return File.Exists(path);
        }

        //读取ini文件中某一节的键值，没有时返回空串
        public string IniReadValue(string Section, string Key)
        {
            string section = "";
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                    section = s.Substring(1, s.Length - 2).Trim();
                else if (section == Section && s.Contains("=") && s.Substring(0, s.IndexOf('=')).Trim() == Key)
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        //读取注册表值，没有时返回null
        public static string GetRegistData(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(regKey);
            if (key == null)
                return null;
            object value = key.GetValue(name);
            key.Close();
            return value == null ? null : value.ToString();
        }

        //写入注册表值
        public static void WTRegedit(string name, string tovalue)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(regKey);
            key.SetValue(name, tovalue);
            key.Close();
        }

        //删除注册表值
        public static void DeleteRegist(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(regKey, true);
            if (key != null)
            {
                key.DeleteValue(name, false);
                key.Close();
            }
        }
    }
}
