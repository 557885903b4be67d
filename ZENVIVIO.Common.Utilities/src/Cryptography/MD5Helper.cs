using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZENVIVIO.Common.Utilities.Cryptography
{
    public static class MD5Helper
    {
        /// <summary>
        /// Calculates the MD5 hash for the given file using the MD5CryptoServiceProvider class
        /// </summary>
        /// <param name="fullFilePath">The file to calculate MD5 hash for</param>
        /// <returns>The MD5 hash string for the given file</returns>
        public static string CalculateHashForFile(string fullFilePath)
        {
            string strResult = string.Empty;
            // The file is opened read-only but shares read access, so other readers can open it at
            // the same time; a writer holding it open makes this throw.
            using (FileStream fs = new FileStream(fullFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] hashArray = md5.ComputeHash(fs);
                fs.Close();
                StringBuilder strBuilder = new StringBuilder();
                foreach (byte num in hashArray)
                {
                    // Each byte becomes two uppercase hex digits, so the result is always 32
                    // characters.
                    strBuilder.Append(num.ToString("X2"));
                }
                strResult = strBuilder.ToString();
            }
            return strResult;
        }
    }
}
