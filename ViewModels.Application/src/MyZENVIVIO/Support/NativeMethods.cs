/*
 * Win32 event-log imports from advapi32: open a log by server and source name, back it up to a
 * file, then close its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ViewModels.Application.MyZENVIVIO.Support
{
    internal static class NativeMethods
    {
        /// <summary>
        /// SetLastError keeps the Win32 error code readable through Marshal.GetLastWin32Error when
        /// false returns.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool BackupEventLog(IntPtr hEventLog, string backupFile);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool CloseEventLog(IntPtr hEventLog);
        
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern IntPtr OpenEventLog(string lpUNCServerName, string lpSourceName);
    }
}
