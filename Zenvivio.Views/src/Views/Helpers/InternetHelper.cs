// Views.Helpers.InternetHelper: whether the computer can reach the internet, asked before a view opens a web page.
using System.Runtime.InteropServices;

namespace Views.Helpers
{
    /// <summary>
    /// Asks Windows (WinINet) whether an internet connection is up; the views show their no-connection
    /// message box when it is not.
    /// </summary>
    public static class InternetHelper
    {
        /// <summary>
        /// True when the system reports a connection to the internet (modem, LAN or proxy).
        /// </summary>
        public static bool IsInternetConnected()
        {
            int flags;
            return NativeMethods.InternetGetConnectedState(out flags, 0);
        }

        private static class NativeMethods
        {
            [DllImport("wininet.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
        }
    }
}
