/*
 * Finds the root of the drive that holds the Windows directory by calling the Win32
 * GetWindowsDirectory twice, first to learn the buffer size and then to fill the buffer.
 */
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Reflection;

namespace Views.Application.Overview.ManageScheduledScans.Converters
{
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern uint GetWindowsDirectory([Out] StringBuilder lpBuffer, uint uSize);

        /// <summary>
        /// Gets the system drive.
        /// </summary>
        /// <returns></returns>
        [Obfuscation(Exclude = false)]
        internal static string GetSystemDrive()
        {
            uint uSize = 0;
            // With a null buffer and zero size, the call returns the length needed, counting the
            // terminating null.
            uSize = NativeMethods.GetWindowsDirectory(null, uSize);
            StringBuilder lpBuffer = new StringBuilder((int)uSize);
            NativeMethods.GetWindowsDirectory(lpBuffer, uSize);
            // GetPathRoot cuts a path such as C:\Windows down to C:\.
            return Path.GetPathRoot(lpBuffer.ToString());
        }
    }
}
