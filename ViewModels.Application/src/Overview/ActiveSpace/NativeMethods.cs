/*
 * Imports the WinINet call that reports whether a connection to a given URL can be made.
 */
using System.Runtime.InteropServices;

namespace ViewModels.Application.Overview.ActiveSpace
{
    internal static class NativeMethods
    {
        [DllImportAttribute("wininet.dll", SetLastError = true)]
        internal static extern bool InternetCheckConnection(string lpszUrl, int dwFlags, int dwReserved);
    }
}
