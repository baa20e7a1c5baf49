/*
 * Turns broadcast-plan HTML pages into rows of the zyrz log table, rebuilds a local default page,
 * and finds the receive root directory through filetray.ini files on the logical drives. It also
 * counts dated files newer than a given date, checks a 24-character registration value held in the
 * registry and the system table, applies DES, and reads a version number and a download link from
 * a web page. telnerix_update relies on readhtml returning a three-element array of title, course
 * list and explanation. telnerix_init relies on GetHDD, which also writes the found root to the
 * registry and the database. Each database use creates a telnerix_database, calls telnerix_conn
 * first and Close at the end.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Security.Cryptography;


namespace xiaozhushou
{
    class telnerix_fun
    {
        //截取文章内容和标题
        public static void  telnerix_update(string path)
        {
            // readhtml always assigns three elements, so indices 0 to 2 below are present.
            string[] contents;
            readhtml(path,out contents);

            //得到文件的日期并格式化后存入数据库记录更新日期
            string filename = Path.GetFileNameWithoutExtension(path);
            // Example: a file named 20130905.html gives "20130905", which becomes "2013-09-05"; a
            // name without eight leading digits passes through unchanged.
            string telnerix_date = Regex.Replace(filename, @"(\d{4})(\d{2})(\d{2})", "$1-$2-$3");

            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            // Single quotes in each value are doubled before concatenation, and the status column
            // is set to the fixed text "已接收".
            string sqlstr = "INSERT INTO zyrz (zy_time,zy_class,zy_content,zy_xiangxi,zy_flase) VALUES('" + SqlEscape(telnerix_date) + "','" + SqlEscape(contents[0]) + "','" + SqlEscape(contents[1]) + "','" + SqlEscape(contents[2]) + "','已接收')";                
            sdb.ExecuteSQLNonquery(sqlstr);  
        
            sdb.Close();
        }

        //转义SQL字符串中的单引号
        private static string SqlEscape(string value)
        {
            // Example: O'Neil becomes O''Neil; null stays null, and concatenating null yields an
            // empty string inside the SQL quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        //读取文件内容排除标签
        public static void readhtml(string path,out string[] content)
        {
            // The file is decoded with the system's default ANSI code page, so the pages are
            // expected in that encoding.
            StreamReader sr = new StreamReader(path, Encoding.Default);
            string text = sr.ReadToEnd();
            sr.Close();
            
            //读取主要内容
            Regex reg = new Regex("(?s)<!--\\s*InstanceBeginEditable\\s*name=\"播出日期与标题\"\\s*-->(.+?)<!--\\s*InstanceEndEditable\\s*-->");
            // Both patterns use (?s) so the lazy group can span lines, capturing the text between
            // the named begin and end editable-region comments.
            Regex reg1 = new Regex("(?s)<!--\\s*InstanceBeginEditable\\s*name=\"播出计划内容\"\\s*-->(.+?)<!--\\s*InstanceEndEditable\\s*-->");
            MatchCollection mc = reg.Matches(text);
            MatchCollection mc1 = reg1.Matches(text);
            string contents = "";
            string explanation = "";
            // Every match is appended, so a missing region leaves an empty string rather than
            // failing.
            foreach (Match m in mc)
            {
                contents += m.Groups[1].Value;                
            }
            foreach (Match m1 in mc1)
            {
                explanation += m1.Groups[1].Value;                
            }
            //判断说明长度是否大于5000，如果大于重新截取
            if (explanation.Length > 5000)
            { 
                // Only explanations longer than 5000 characters are cut, and then to their first
                // 900; 5000 characters stay whole, 6000 become 900.
                explanation= explanation.Substring(0, 900);
            }
            //去除标签
            contents = Regex.Replace(contents, @"<[^>]*>", "");
            //正则去掉时间
            contents = Regex.Replace(contents, @"(（)?(\S)*[0-9]+：[0-9]+——(\S)*[0-9]+：[0-9]+(）)?", "");
            // Removes date phrases such as "9月5日 星期四" together with the whitespace around them,
            // after the previous line dropped time ranges written with a full-width colon and
            // dash.
            contents = Regex.Replace(contents, @"(\s)*[0-9]{1,2}月[0-9]{1,2}日(\s)*星期(\S)+(\s)*", "");
            // Newlines go before whitespace becomes separators, so a line break does not start an
            // extra course.
            contents = Regex.Replace(contents, @"\n", "");
            //去除空格分隔课程
            contents = Regex.Replace(contents, @"\s+", "\u0001  ");
            contents = Regex.Replace(contents, @"(（)?\s*全天\s*(）)?", "");            
            //课程名分割到数组
            string[] courses = Regex.Split(contents, "\u0001");            
            int arrlen = courses.Length;
            //判断分割后的长度
            if (arrlen < 3)
            {
                // With only one or two parts, the second field is the fixed label "  课程资源" instead
                // of parsed courses.
                content = new string[3] { courses[0] , "  课程资源", explanation };            
            }
            else
            {
                string zhu = "";
                // Parts from index 1 are joined directly; their leading spaces keep them apart,
                // e.g. "  语文  数学".
                for (int i = 1; i < arrlen; i++)
                {
                    zhu += courses[i];                                
                }
                content = new string[3] { courses[0], zhu, explanation };      
            }
        }

        //重新生成文件头

        public static void  xiugai_html()
        {
            // The folder is relative to the current working directory.
            DirectoryInfo TheFolder = new DirectoryInfo("html");
            if (!TheFolder.Exists)
            {
                Directory.CreateDirectory("html");
            }

            telnerix_database sdb = new telnerix_database();
            sdb.telnerix_conn();
            // Only the first row is read below, so an empty system table makes Rows[0] throw.
            DataTable dt = sdb.SelectToDataTable("select html from system");
            sdb.Close();

            //填充学校名称
            string strhtml = dt.Rows[0]["html"].ToString();
            // Every literal 学校名称 placeholder becomes the registry's school_name; being a regex
            // replacement, a "$" in the name is read as a substitution token.
            strhtml = Regex.Replace(strhtml, @"学校名称", IniFile.GetRegistData("school_name"));

            // The page is overwritten on each call and written as GB2312.
            StreamWriter w = new StreamWriter("html\\default.htm", false, Encoding.GetEncoding("GB2312"));

            w.Write(strhtml);
            w.Close();
        }

        //列出文件夹中的新文件

        public static void ListFiles(FileSystemInfo info)
        { 
            // A path that does not exist, or that is a file, returns at once.
            if (!info.Exists)  
            return;

            DirectoryInfo dir = info as DirectoryInfo;

            //不是目录   
            if (dir == null)     return;    

            FileSystemInfo[] files=dir.GetFileSystemInfos();
            for (int i = 0; i < files.Length; i++)  
            {
                FileInfo file = files[i] as FileInfo; 
                //是文件   
                if (file != null)
                {
                        // The check is a substring test, so "21.html" prints as well as "1.html".
                        if(file.Name.Contains("1.html")){
                           Console.WriteLine(file.FullName);  
                        }
                        
                }
                //对于子目录，进行递归调用    
                else     
                    ListFiles(files[i]);    
            }   
        }

        //初始化模板地址
        public static Boolean telnerix_init()
        {
            Boolean is_update = false;
            // GetHDD returns "" when no drive has a usable filetray.ini, and then nothing is
            // inserted and false is returned.
            string sdir = GetHDD();

            if (sdir != "")
            {            
                // The four candidates are the xia and shang folders under homepage in czpd and
                // xxpd of the root.
                string[] rz_dir = { Path.Combine(sdir, "czpd", "homepage", "xia"), Path.Combine(sdir, "czpd", "homepage", "shang"), Path.Combine(sdir, "xxpd", "homepage", "xia"), Path.Combine(sdir, "xxpd", "homepage", "shang") };
                telnerix_database sdb = new telnerix_database();
                sdb.telnerix_conn();

                //循环查找模板地址并写入数据库
                for (int i = 0; i < rz_dir.Length; i++)
                {
                    // A candidate is recorded only when it contains a bcjh subfolder.
                    if (Directory.Exists(Path.Combine(rz_dir[i], "bcjh")))
                    {
                        // Each insert overwrites is_update, so the result of the last insert is
                        // returned.
                        is_update = sdb.ExecuteSQLNonquery("INSERT INTO zyurl (rz_url) VALUES('" + SqlEscape(rz_dir[i]) + "')");
                    }
                }

                sdb.Close();
            }
            return is_update;
        }

        //获取更新的文件数
        public static int getUpdateCount(string path,string pattern,string telnerix_date)
        {
             int file_count = 0;//待更新件数
             string[] fs = Directory.GetFiles(path, pattern);

             foreach (string f in fs)
             {
                string filestr=Path.GetFileNameWithoutExtension(f);
                    // Only eight-character names are dated; an eight-character name that is not
                    // digits passes through the regex unchanged and makes Convert.ToDateTime
                    // throw.
                    if (filestr.Length==8)
                    {
                        string strtime = Regex.Replace(filestr, @"(\d{4})(\d{1,2})(\d{1,2})", "$1-$2-$3");
                        // Counts files strictly after telnerix_date and not in the future: with
                        // 2013-09-01, 20130905 counts, 20130901 does not.
                        if (Convert.ToDateTime(strtime) > Convert.ToDateTime(telnerix_date) && Convert.ToDateTime(strtime)<=DateTime.Now)
                        {                           
                            file_count++;
                        }                            
                    }
             }
  
             string[] dirs = Directory.GetDirectories(path);
             foreach (string dir in dirs)
             {                
                // Recursion adds the counts of every subdirectory beneath path.
                file_count += getUpdateCount(dir,pattern,telnerix_date);
             }

             return file_count;
        }

        //读取相近的校历网页信息
        public static string readxjpxx(string url)
        {
            //通过url地址读取网页内容
            WebClient wClient = new WebClient();
            Stream stream = wClient.OpenRead(url);
            StreamReader sr = new StreamReader(stream, Encoding.Default);
            string text = sr.ReadToEnd();
            sr.Close();
            wClient.Dispose();

            // Collects the inner text of each DIV with id special_body_4; the match is
            // case-sensitive and all matches are joined.
            Regex reg = new Regex(@"(?s)<DIV\s*id=special_body_4>(.+?)</DIV>");
            MatchCollection mc = reg.Matches(text);

            string content = "";

            foreach (Match m in mc)
            {
                content += m.Groups[1].Value;
            }                        
            return content;
            
        }

        //获取对应文件系统有哪些硬盘存在
        public static string GetHDD()
        {
            string filetrayfile = "";
            string[] drives;

            drives = System.Environment.GetLogicalDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                // Drives are tried in the order GetLogicalDrives returns, looking for
                // filetray\filetray.ini at each root.
                IniFile filetray_ini = new IniFile(Path.Combine(drives[i], "filetray", "filetray.ini"));

                if (filetray_ini.ExistINIFile())
                {
                    // Reads the key 接收根目录 from the 设置 section; the drive is skipped unless that
                    // directory exists.
                    string jieshoumuludi = filetray_ini.IniReadValue("设置", "接收根目录");
                    if (Directory.Exists(jieshoumuludi))
                    {
                        // Adds a trailing separator when missing, so "D:\recv" becomes "D:\recv\".
                        if (!jieshoumuludi.EndsWith(Path.DirectorySeparatorChar.ToString())) filetrayfile = jieshoumuludi + Path.DirectorySeparatorChar; else filetrayfile = jieshoumuludi;

                        //写入本机注册表 学校文件
                        IniFile.WTRegedit("jieshoumu", filetrayfile);

                        //写入数据库
                        telnerix_database sdb = new telnerix_database();
                        sdb.telnerix_conn();
                        sdb.updateSystem(2, filetrayfile);
                        sdb.Close();

                        // The first drive that qualifies wins, and later drives are not checked.
                        break;
                    }
                }
            }

            return filetrayfile;
        }

        public static Boolean checkRegNum()
        {
            // A missing registry value falls back to the system table, and a 24-character value
            // found there is copied into the registry.
            if (IniFile.GetRegistData("reg_num") == null)
            {
                telnerix_database sdb = new telnerix_database();
                sdb.telnerix_conn();
                System.Data.DataSet setds = sdb.SelectToDataSet("select reg_num from system", "system");
                sdb.Close();

                //检查system表是否为空？
                if (setds.Tables[0].Rows.Count > 0)
                {
                    if (setds.Tables[0].Rows[0]["reg_num"].ToString().Length != 24)
                    {
                        return false;
                    }
                    else
                    {
                        IniFile.WTRegedit("reg_num", setds.Tables[0].Rows[0]["reg_num"].ToString());
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A registry value of the wrong length takes the same database fallback as a
                // missing one.
                if (IniFile.GetRegistData("reg_num").Length != 24)
                {
                    telnerix_database sdb = new telnerix_database();
                    sdb.telnerix_conn();
                    System.Data.DataSet setds = sdb.SelectToDataSet("select reg_num from system", "system");
                    sdb.Close();

                    //检查system表是否为空？
                    if (setds.Tables[0].Rows.Count > 0)
                    {
                        if (setds.Tables[0].Rows[0]["reg_num"].ToString().Length != 24)
                        {
                            return false;
                        }
                        else
                        {
                            IniFile.WTRegedit("reg_num", setds.Tables[0].Rows[0]["reg_num"].ToString());
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }

         
        }

        public static string EncryptDES(string encryptString)
        {
            try
            {
                string mD5key = desKey;
                // DES takes an 8-byte key, so only the first eight characters of the key string
                // are used.
                byte[] rgbKey = Encoding.UTF8.GetBytes(mD5key.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();

                // The Base64 text is cut to 24 characters, the length checkRegNum accepts; input
                // of up to 15 bytes encrypts to 16 bytes, which is exactly 24 characters. Empty
                // input encrypts to 8 bytes, only 12 characters, so Substring throws and the catch
                // returns the input.
                return Convert.ToBase64String(mStream.ToArray()).Substring(0,24);
            }
            catch
            {
                return encryptString;
            }
        }

        public static string DecryptDES(string decryptString)
        {
            try
            {
                string mD5key =desKey;
                // Here the key is the UTF-8 bytes of the whole key string, with no substring.
                byte[] rgbKey = Encoding.UTF8.GetBytes(mD5key);
                byte[] rgbIV = Keys;
                // Input that is not valid Base64, or that fails to decrypt, ends in the catch,
                // which returns the input unchanged.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>
        /// This same IV is used by both EncryptDES and DecryptDES.
        /// </summary>
        private static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        private static string desKey = "CHANGEME";


        //判断网站是否有更新
        public static void update_version(string url,out int version,out string down_url)
        {

            WebClient wClient = new WebClient();
            Stream stream = wClient.OpenRead(url);
            StreamReader sr = new StreamReader(stream, Encoding.Default);
            string text = sr.ReadToEnd();
            sr.Close();
            wClient.Dispose();

            // Groups[0] is the whole match, including tags, which is why the opening and closing
            // tags are removed afterwards.
            Regex reg = new Regex(@"(?s)<p\s*class=""version"">(.+?)</p>");
            Regex reg1 = new Regex(@"(?s)<p\s*class=""down_url"">(.+?)</p>");

            MatchCollection mc = reg.Matches(text);
            MatchCollection mc1 = reg1.Matches(text);
            string content = "";
            string down_url1 = "";
            foreach (Match m in mc)
            {
                content += m.Groups[0].Value;
            }
            //去除标签
            content = Regex.Replace(content, @"<p\s*class=""version"">", "");
            content = Regex.Replace(content, "</p>", "");

            foreach (Match m in mc1)
            {
                down_url1 += m.Groups[0].Value;
            }
            //去除标签
            down_url1 = Regex.Replace(down_url1, @"<p\s*class=""down_url"">", "");
            down_url1 = Regex.Replace(down_url1, "</p>", "");

            down_url = down_url1;
            // Several version paragraphs join into one string, e.g. "12" and "3" give 123; text
            // that is not an integer makes Convert.ToInt32 throw.
            version =Convert.ToInt32(content);
        }
    }
}
