/*
 * Declares the Win32 and COM entry points used to clear recent documents, the recycle bin, URL
 * cache entries and URL history, plus SHGetFolderPath for resolving shell folders. The cache walk
 * follows the FindFirst, FindNext, FindClose pattern. A buffer that is too small is reported
 * through ERROR_INSUFFICIENT_BUFFER and the byte count passed by ref. The class only declares
 * these members; every buffer, handle and COM object stays with the code that calls them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;
using System.Security;
using System.Security.Permissions;
using System.Text;
using Infrastructure.Logging;
using log4net;

namespace Models.Application.Advanced.Privacy.HistoryCleaner
{
    internal static class NativeMethods
    {
        #region Windows consts

        /// <summary>
        /// Win32 error 122. When Marshal.GetLastWin32Error returns it after a cache enumeration
        /// call fails, the ref size argument holds the byte count needed, so the caller allocates
        /// that much and calls again.
        /// </summary>
        internal const int ERROR_INSUFFICIENT_BUFFER = 0x7A;

        #endregion

        #region Recent Docs

        /// <summary>
        /// Tells SHAddToRecentDocs that its second argument is an item ID list pointer; passing it
        /// with IntPtr.Zero clears the recent documents list.
        /// </summary>
        internal const int SHARD_PIDL = 0x00000001;

        [DllImport("shell32.dll")]
        internal static extern int SHGetFolderPath(
            IntPtr hwndOwnder,
            int nFolder,
            IntPtr hToken,
            int dwFlags,
            [Out] StringBuilder pszPath);

        [DllImport("shell32.dll")]
        internal static extern void SHAddToRecentDocs(int dwFlags, IntPtr pidl);

        # endregion

        #region Recycle bin

        /// <summary>
        /// These SHERB values are bit flags meant to be ORed together; all three combined, value 7,
        /// empty the bin with no confirmation, progress window or sound.
        /// </summary>
        internal const int SHERB_NOCONFIRMATION = 0x00000001;
        internal const int SHERB_NOPROGRESSUI = 0x00000002;
        internal const int SHERB_NOSOUND = 0x00000004;

        [DllImport("shell32.dll")]
        internal static extern int SHEmptyRecycleBin(IntPtr hWnd, string pszRootPath, int dwFlags);

        #endregion

        #region Historic URL's

        /// <summary>
        /// SetLastError is on so the failure code can be read after a call returns IntPtr.Zero or
        /// false.
        /// </summary>
        [DllImport("wininet.dll", SetLastError=true)]
        internal static extern IntPtr FindFirstUrlCacheEntry(string lpszUrlSearchPattern,
                                                            IntPtr lpFirstCacheEntryInfo,
                                                            ref int lpcbCacheEntryInfo);
        
        [DllImport("wininet.dll", SetLastError=true)]
        internal static extern bool FindNextUrlCacheEntry(IntPtr hEnumHandle,
                                                         IntPtr lpNextCacheEntryInfo,
                                                         ref int lpcbCacheEntryInfo);

        [DllImport("wininet.dll", SetLastError=true)]
        internal static extern bool FindCloseUrlCache(IntPtr hEnumHandle);

        [DllImport("wininet.dll", SetLastError=true)]
        internal static extern bool DeleteUrlCacheEntry(string lpszUrlName);

        /// <summary>
        /// Managed view of the buffer filled by the cache enumeration; its strings point into that
        /// same native buffer, so the buffer must outlive reading them.
        /// </summary>
        internal struct INTERNET_CACHE_ENTRY_INFO
        {
            public uint dwStructSize;
            public string lpszSourceUrlName;
            public string lpszLocalFileName;
            public uint CacheEntryType;
            public uint dwUseCount;
            public uint dwHitRate;
            public uint dwSizeLow;
            public uint dwSizeHigh;
            public FILETIME LastModifiedTime;
            public FILETIME ExpireTime;
            public FILETIME LastAccessTime;
            public FILETIME LastSyncTime;
            public IntPtr lpHeaderInfo;
            public uint dwHeaderInfoSize;
            public string lpszFileExtension;
            public uint dwExemptDelta;
        }

        public struct STATURL
        {
            public int cbSize;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwcsUrl;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwcsTitle;
            public FILETIME ftLastVisisted;
            public FILETIME ftLastUpdate;
            public FILETIME ftExpired;
            public int dwFlags;
        }

        public struct UUID
        {
            public int Data1;
            public short Data2;
            public short Data3;
            public byte[] Data4;
        }

        //Declares interface
        [ComImport, 
        Guid("AFA0DC11-C313-11d0-831A-00C04FD5AE38"), 
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IUrlHistoryStg2
        {
            /// <summary>
            /// COM calls these members by vtable slot, so their order here must not change.
            /// </summary>
            void AddUrl(string pocsUrl, string pocsTitle, int dwFlags);

            void DeleteUrl(string pocsUrl, int dwFlags);

            void QueryUrl(string pocsUrl, int dwFlags, ref STATURL lpSTATURL);

            void BindToObject(string pocsUrl, UUID riid, System.IntPtr ppvOut);
            
            /// <summary>
            /// Returns the enumerator only as a bare IUnknown, so the caller must cast it to the
            /// interface it expects.
            /// </summary>
            object EnumUrls { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

            void AddUrlAndNotify(string pocsUrl, string pocsTitle, int dwFlags, int fWriteHistory, object poctNotify, object punkISFolder);

            /// <summary>
            /// Clears the whole URL history in one call, whereas DeleteUrl removes a single URL.
            /// </summary>
            void ClearHistory();
        };

        /// <summary>
        /// The shell's URL history object (CLSID_CUrlHistory); it implements IUrlHistoryStg2.
        /// </summary>
        [ComImport,
        Guid("3C374A40-BAE4-11CF-BF7D-00AA006946EE")]
        public class UrlHistoryClass
        {
        }

        #endregion Historic URL's
    }
}
