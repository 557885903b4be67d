/*
 * Builds threat-display URLs that carry a checksum. The tid is joined to the hex MD5 of a fixed
 * secret, that string is hashed with MD5 again, and the result becomes the cs parameter. The
 * three-argument overload first swaps any tid above ZenvivioBeetleThreatIdOffset for a Beetle id,
 * found by the threat description.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace ZENVIVIO.Common.Utilities
{
    public static class UrlUtils
    {
        /// <summary>
        /// Maps Beetle threat descriptions to ids. "Misc (General)" must stay in the table because
        /// unmatched lookups fall back to it.
        /// </summary>
        private static Dictionary<string, int> BeetleThreatInfo = new Dictionary<string, int>()
        {
            { "Misc (General)",             5226153 },
            { "Adware (General)",           5226154 },
            { "Surveillance (General)",     5226155 },
            { "Dialer (General)",           5226156 },
            { "Key Logger",                 5226157 },
            { "Potentially Unwanted Program", 5226158 },
            { "Virus.Generic",              5226159 },
            { "Rootkit",                    5226160 }
        };

        public static string CreateElvetoUrlDigest(string input)
        {
            String hash;
            MD5 md5 = new MD5CryptoServiceProvider();

            // Concatenate the input with the digest of the shared secret
            input = input + GetSecretDigest();
            // Get the md5 hash for the concatenated string as a hexadecimal value
            // Get the bytes of the string
            byte[] stringBytes = Encoding.Default.GetBytes(input);
            byte[] hashBytes = md5.ComputeHash(stringBytes);
            // BitConverter gives pairs such as "0A-1F-…". Removing the dashes leaves 32 uppercase
            // hex characters, the same form GetSecretDigest returns.
            hash = Regex.Replace(BitConverter.ToString(hashBytes), "-", "");

            return hash;
        }

        private static string GetSecretDigest()
        {
            string secret = "<url-digest-secret>";
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] secretBytes = Encoding.Default.GetBytes(secret);
            byte[] hashBytes = md5.ComputeHash(secretBytes);
            return Regex.Replace(BitConverter.ToString(hashBytes), "-", "");
        }

        public static int ConvertBeetleThreatInfoToZenvivioThreatId(string threatInfo)
        {
            int zenvivioTid;

            // Any description not in the table yields the "Misc (General)" id, 5226153.
            if (!BeetleThreatInfo.TryGetValue(threatInfo, out zenvivioTid))
            {
                zenvivioTid = BeetleThreatInfo["Misc (General)"];
            }

            return zenvivioTid;
        }

        private const int ZenvivioBeetleThreatIdOffset = 20000000;

        public static string GetBeetleThreatID(string tid, string threatInfo)
        {
            // Int32.Parse throws on a non-numeric or out-of-range tid. With tid "20000001" and
            // threatInfo "Rootkit", the result is "5226160". A tid of "20000000" is kept, because
            // the test is strictly greater.
            int tidInt = Int32.Parse(tid);

            // if the id PRIOR to being converted is above the offset,
            // Beetle can't look it up, so we need to send the Beetle 
            // tid instead
            if (tidInt > ZenvivioBeetleThreatIdOffset)
            {
                // convert the tid back to what Beetle wants
                tidInt = ConvertBeetleThreatInfoToZenvivioThreatId(threatInfo);
                tid = tidInt.ToString();
            }
            return tid;
        }

        public static string BuildThreatsUrl(string tid)
        {
            string checksum = CreateElvetoUrlDigest(tid);
            return "http://www.threatinfo.example/ThreatDisplay.aspx?&tid=" + tid + "&cs=" + checksum;
        }

        public static string BuildThreatsUrl(string tid, string threatName, string threatInfo)
        {
            // The checksum must cover the same tid that goes into the URL, so the conversion comes
            // first.
            string nameTid = GetBeetleThreatID(tid, threatInfo);
            string checksum = CreateElvetoUrlDigest(nameTid);
            return "http://www.threatinfo.example/ThreatDisplay.aspx?name=" + threatName + "&tid=" + nameTid + "&cs=" + checksum;
        }
    }
}
