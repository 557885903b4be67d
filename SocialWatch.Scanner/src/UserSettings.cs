// What a scanner keeps per signed-in user between scans.
using System;

namespace SocialWatch.Scanner
{
    [Serializable]
    public class UserSettings
    {
        public string UserId { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// When the last scan of this user ended (UTC); the next scan resumes from here.
        /// </summary>
        public DateTime LastScanDate { get; set; }
    }
}
