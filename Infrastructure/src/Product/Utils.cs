using System;
using System.Diagnostics;
using System.IO;
using DataModel.Controllers.Service;

namespace Product
{
    /// <summary>
    /// Product edition and folders. The edition of this build is fixed when it is compiled; what a running install
    /// may use is decided by the service's SKU, which follows the registration.
    /// </summary>
    public static class Utils
    {
        private enum BuildSku
        {
            Standard,
            Premium,
            PremiumPro,
            PremiumOnly
        }

        /// <summary>This build ships the premium parts (firewall, HIPS, patches).</summary>
        private const BuildSku Build = BuildSku.Premium;

        public static bool IsPremiumBuildSku
        {
            get { return Build != BuildSku.Standard; }
        }

        public static bool IsPremiumProSku
        {
            get { return Build == BuildSku.PremiumPro; }
        }

        public static bool IsPremiumOnlySku
        {
            get { return Build == BuildSku.PremiumOnly; }
        }

        /// <summary>The service reports the firewall licensed only for a registered premium key.</summary>
        public static bool IsPremiumSku(Sku sku)
        {
            return sku != null && sku.HasFirewall;
        }

        public static string InstallFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string UserFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Zenvivio"); }
        }

        public static string UserLogFilePath
        {
            get { return Path.Combine(UserFilePath, "Logs"); }
        }

        public static void ShutdownWindows()
        {
            Process.Start(new ProcessStartInfo("shutdown", "/s /t 0") { CreateNoWindow = true, UseShellExecute = false });
        }
    }
}
