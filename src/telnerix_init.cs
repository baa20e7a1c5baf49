/*
 * Sets the byte at offset 1 of data\telnerix.telnerix to 111 in jiami_access and back to 1 in
 * jiemi_access, leaving the rest of the file untouched.
 */
using System.IO;

namespace xiaozhushou
{
    class telnerix_init
    {
        /// <summary>
        /// 加密data目录Access数据库
        /// </summary>
        public static void jiami_access()
        {
            string path = "data\\telnerix.telnerix";
            // FileMode.Open requires the file to already exist, and the relative path resolves
            // against the current working directory.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Write);
            fs.Seek(1, SeekOrigin.Begin);
            fs.WriteByte(111);
            fs.Close();
        }

        /// <summary>
        /// 解密data目录下Access数据库
        /// </summary>
        public static void jiemi_access()
        {
            string path = "data\\telnerix.telnerix";
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Write);
            fs.Seek(1, SeekOrigin.Begin);
            fs.WriteByte(1);
            fs.Close();
        }
    }
}
