/*
 * Tests for and removes traces described by `CleanersCleaner` records: registry keys and values,
 * files matched by path templates, and a few browser and shell stores that are cleared through
 * native calls. `Test` and `Clean` walk the same `Registries` and `Files` lists. Path templates
 * are expanded in a fixed order: the `{CSIDL}` token first, then `{Registry}`, then `{SubFolders}`
 * and `{FileNames}` are matched against the file system. Most failures are caught and skipped, so
 * a missing key, locked file or access error usually leaves that item in place without stopping
 * the rest.
 */
namespace Models.Application.Advanced.Privacy.HistoryCleaner
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;
    using log4net;
    using Microsoft.Win32;
    using ZENVIVIO.Consumer.Schemas.HistoryCleaner;
    using File = ZENVIVIO.Consumer.Schemas.HistoryCleaner.File;
    using Registry = ZENVIVIO.Consumer.Schemas.HistoryCleaner.Registry;

    internal static class HistoryCleaner
    {
        #region Member Variables

        /// <summary>
        /// The logger is named after the declaring type, found by reflection so the call needs no
        /// type name. Only `CleanIeHistory` writes to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Member Variables

        #region Nested Types

        /// <summary>
        /// Each member's number matches the integer in `Registry.Operation`, which `CleanRegistry`
        /// casts to this enum; any other number matches no member and does nothing.
        /// </summary>
        private enum RegistryOperation
        {
            DeleteSubkeySubkeys = 0,
            DeleteSubkeys = 1,
            DeleteSubkeyValues = 2,
            DeleteValues = 3,
            ClearValue = 4
        }

        #endregion Nested Types

        #region Public Methods

        /// <summary>
        /// Test whether any registry entry or file of the given cleaner exists.
        /// </summary>
        /// <param name="cleaner">Cleaner containing information.</param>
        /// <returns>true if a registry entry or file exists.</returns>
        internal static bool Test(CleanersCleaner cleaner)
        {
            // Registries are checked before files. The method returns at the first hit, so empty
            // lists on both sides give false.
            foreach (Registry registry in cleaner.Registries)
            {
                if (TestRegistry(registry))
                {
                    return true;
                }
            }

            // Reached only when no registry entry matched.
            foreach (File file in cleaner.Files)
            {
                if (TestFile(file))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clean given cleaner.
        /// </summary>
        /// <param name="cleaner">Cleaner containing information.</param>
        internal static void Clean(CleanersCleaner cleaner)
        {
            // If this is a direct cleaner and it hasn't been superceded, clean it:
            CleanSpecial(cleaner);

            // Clean registry entries:
            foreach (Registry registry in cleaner.Registries)
            {
                // Runs for every registry entry, even after `CleanSpecial` handled the cleaner,
                // because the returns in `CleanSpecial` only leave that method.
                CleanRegistry(registry);
            }

            // Clean files:
            foreach (File file in cleaner.Files)
            {
                CleanFile(file);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// A blank `Key` gives false. A non-blank `Value` means the named value must exist;
        /// otherwise the key's existence is enough.
        /// </summary>
        private static bool TestRegistry(Registry registry)
        {
            if (!string.IsNullOrEmpty(registry.Key))
            {
                if (!string.IsNullOrEmpty(registry.Value))
                {
                    // Hives are tried in order (CurrentUser, LocalMachine, ClassesRoot), and the
                    // first one that has the entry wins.
                    if (TestRegistryValue(RegistryHive.CurrentUser, registry.Key, registry.Value))
                    {
                        return true;
                    }

                    if (TestRegistryValue(RegistryHive.LocalMachine, registry.Key, registry.Value))
                    {
                        return true;
                    }

                    if (TestRegistryValue(RegistryHive.ClassesRoot, registry.Key, registry.Value))
                    {
                        return true;
                    }
                }
                else
                {
                    if (TestRegistryKey(RegistryHive.CurrentUser, registry.Key))
                    {
                        return true;
                    }

                    if (TestRegistryKey(RegistryHive.LocalMachine, registry.Key))
                    {
                        return true;
                    }

                    if (TestRegistryKey(RegistryHive.ClassesRoot, registry.Key))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Any exception while opening or reading, such as access denied, is swallowed and reported
        /// as false.
        /// </summary>
        private static bool TestRegistryValue(RegistryHive hive, string keyName, string valueName)
        {
            try
            {
                using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
                {
                    if (root != null)
                    {
                        using (RegistryKey key = root.OpenSubKey(keyName))
                        {
                            if (key != null)
                            {
                                // `GetValue` returns null only for a missing value, so a value
                                // that exists with empty data still counts as present.
                                object value = key.GetValue(valueName);
                                if (value != null)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Same pattern as `TestRegistryValue`, but success only needs the subkey to open; an
        /// exception also yields false.
        /// </summary>
        private static bool TestRegistryKey(RegistryHive hive, string keyName)
        {
            try
            {
                using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
                {
                    if (root != null)
                    {
                        using (RegistryKey key = root.OpenSubKey(keyName))
                        {
                            if (key != null)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// An empty `Path` gives false without touching the disk. If either token expansion fails,
        /// for example because `CSIDL` is -1 or the registry value is missing, the file is treated
        /// as absent.
        /// </summary>
        private static bool TestFile(File file)
        {
            string path = file.Path;
            string name = file.File1;

            if (!string.IsNullOrEmpty(path))
            {
                if (!ExpandCSIDLPath(file.CSIDL, ref path))
                {
                    return false;
                }

                if (!ExpandRegistryPath(file.Key, file.Value, ref path))
                {
                    return false;
                }

                // `{SubFolders}` stands for each immediate child directory of the part before the
                // token. Example: `C:\Data\{SubFolders}\Cache` gives `start` 8, `rootpath`
                // `C:\Data`, and the remainder after `start + 12` (the token is 12 characters) is
                // `\Cache`, trimmed to `Cache`, so each `C:\Data\<child>\Cache` is tested.
                if (path.Contains("{SubFolders}"))
                {
                    int start = path.IndexOf("{SubFolders}");
                    // `start - 1` drops the one character just before the token, which the
                    // template expects to be a directory separator.
                    string rootpath = path.Substring(0, start - 1);

                    if (Directory.Exists(rootpath))
                    {
                        try
                        {
                            string[] dirs = Directory.GetDirectories(rootpath);
                            foreach (string dir in dirs)
                            {
                                // Only one level of child directories is listed, not the whole
                                // tree below it.
                                if (TestFile(dir + Path.DirectorySeparatorChar + path.Substring(start + 12).TrimStart(Path.DirectorySeparatorChar), name))
                                {
                                    return true;
                                }
                            }
                        }
                        catch
                        {
                            // An enumeration error ends the whole test as false, and the remaining
                            // child directories are not tried.
                            return false;
                        }
                    }
                }
                else
                {
                    if (TestFile(path, name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With a name, it looks for a file, or for files matching a pattern, in `path`. With no
        /// name, the directory itself must exist.
        /// </summary>
        private static bool TestFile(string path, string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // `{FileNames}` is a wildcard between a prefix and a suffix, matched
                // case-insensitively against file names directly in `path` only. Example:
                // `log{FileNames}.tmp` splits into prefix `log` and suffix `.tmp` (11 is the token
                // length), so `Log1.TMP` matches.
                if (name.Contains("{FileNames}"))
                {
                    int start = name.IndexOf("{FileNames}");
                    string prefix = name.Substring(0, start).ToLower();
                    string suffix = name.Substring(start + 11).ToLower();

                    if (Directory.Exists(path))
                    {
                        try
                        {
                            string[] files = Directory.GetFiles(path);
                            foreach (string file in files)
                            {
                                string filename = Path.GetFileName(file).ToLower();

                                // Check prefix is with limits of string
                                if (string.IsNullOrEmpty(prefix) || filename.StartsWith(prefix))
                                {
                                    // Check suffix is within limits of string
                                    if (string.IsNullOrEmpty(suffix) || filename.EndsWith(suffix))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // The name is appended with no separator added, so a template path must
                    // already end with one.
                    path += name;
                    if (System.IO.File.Exists(path))
                    {
                        return true;
                    }
                }
            }
            else if (Directory.Exists(path))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when there is no `{CSIDL}` token. Otherwise it replaces every occurrence
        /// with the shell folder path, and returns false if `CSIDL` is -1 or the shell call fails.
        /// </summary>
        private static bool ExpandCSIDLPath(int CSIDL, ref string path)
        {
            if (!path.Contains("{CSIDL}"))
            {
                // nothing to expand
                return true;
            }

            if (CSIDL != -1)
            {
                StringBuilder sb = new StringBuilder(260);
                // Zero means success. Any other result leaves `path` unchanged and the caller
                // stops processing this file entry.
                int hr = NativeMethods.SHGetFolderPath(IntPtr.Zero, CSIDL, IntPtr.Zero, 0, sb);
                if (hr == 0)
                {
                    string replacement = sb.ToString();
                    path = path.Replace("{CSIDL}", replacement);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when there is no `{Registry}` token. Otherwise both a key name and a value
        /// name are required, and the value is read from CurrentUser only.
        /// </summary>
        private static bool ExpandRegistryPath(string keyname, string valuename, ref string path)
        {
            if (!path.Contains("{Registry}"))
            {
                // nothing to expand
                return true;
            }

            if (!string.IsNullOrEmpty(keyname) && !string.IsNullOrEmpty(valuename))
            {
                try
                {
                    using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyname))
                    {
                        if (key != null)
                        {
                            // A value that is not a string becomes null through `as` and makes the
                            // expansion fail, just like a missing value.
                            string replacement = key.GetValue(valuename) as string;
                            if (replacement != null)
                            {
                                path = path.Replace("{Registry}", replacement);
                                return true;
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Clean special cases (where a direct cleaner exists).
        /// </summary>
        /// <param name="cleaner">Cleaner containing information.</param>
        private static void CleanSpecial(CleanersCleaner cleaner)
        {
            // Category and name are compared case-sensitively. An unmatched pair does nothing here
            // and leaves all the work to the generic registry and file lists.
            if (cleaner.Category == "HistoryDelete")
            {
                if (cleaner.Name == "IeHistory")
                {
                    CleanIeHistory();
                    return;
                }
                else if (cleaner.Name == "IeCookies")
                {
                    CleanIeCookies();
                    return;
                }
                else if (cleaner.Name == "IeCache")
                {
                    CleanIeCache();
                    return;
                }
            }
            else if (cleaner.Category == "RegistryMRUs")
            {
                if (cleaner.Name == "IeUrlHistory")
                {
                    CleanIeUrlHistory();
                    return;
                }
                else if (cleaner.Name == "ExplorerStartMenu")
                {
                    CleanStartMenu();
                    return;
                }
            }
            else if (cleaner.Category == "FilesMRUs")
            {
                if (cleaner.Name == "ExplorerRecentDocuments")
                {
                    CleanRecentDocuments();
                    return;
                }
            }
            else if (cleaner.Category == "EmptyRecycleBin")
            {
                CleanRecycleBin();
                return;
            }
            else if (cleaner.Category == "EmptyClipboard")
            {
                CleanClipboard();
            }
        }

        /// <summary>
        /// Every delete helper below opens keys under CurrentUser only, while `TestRegistry` also
        /// looks in LocalMachine and ClassesRoot. An entry with a blank `Key` is skipped.
        /// </summary>
        private static void CleanRegistry(Registry registry)
        {
            if (!string.IsNullOrEmpty(registry.Key))
            {
                RegistryOperation operation = (RegistryOperation)registry.Operation;
                switch (operation)
                {
                    default:
                        break;

                    case RegistryOperation.DeleteSubkeySubkeys:
                        DeleteRegistrySubkeySubkeys(registry.Key);
                        break;

                    case RegistryOperation.DeleteSubkeys:
                        DeleteRegistrySubkeys(registry.Key);                    
                        break;

                    case RegistryOperation.DeleteSubkeyValues:
                        DeleteRegistrySubkeyValues(registry.Key);
                        break;

                    case RegistryOperation.DeleteValues:
                        DeleteRegistryValues(registry.Key);
                        break;

                    case RegistryOperation.ClearValue:
                        ClearRegistryValue(registry.Key, registry.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the key and its direct children but empties each child. For `K`, every `K\child`
        /// is passed on so that its own subkeys are deleted. The parent is opened read-only because
        /// each child is reopened writable by `DeleteRegistrySubkeys`.
        /// </summary>
        private static void DeleteRegistrySubkeySubkeys(string keyName)
        {
            try
            {
                // Open specified key
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName))
                {
                    if (key != null)
                    {
                        // For each sub-key
                        string[] subKeys = key.GetSubKeyNames();
                        foreach (string subKey in subKeys)
                        {
                            // Delete sub keys of sub key
                            string path = keyName + '\\' + subKey;
                            // Each call has its own try, so a failure under one child does not
                            // stop the other children.
                            DeleteRegistrySubkeys(path);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the key writable and deletes the full tree of every direct subkey, leaving the key
        /// itself and its values. One try covers the whole loop, so the first failed delete skips
        /// the remaining subkeys.
        /// </summary>
        private static void DeleteRegistrySubkeys(string keyName)
        {
            try
            {
                // Open specified key
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName, true))
                {
                    if (key != null)
                    {
                        // For each sub-key
                        string[] subKeys = key.GetSubKeyNames();
                        foreach (string subKey in subKeys)
                        {
                            // Delete sub key tree of sub key
                            key.DeleteSubKeyTree(subKey);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps every subkey but removes the values stored directly in each one. Deeper levels and
        /// the parent's own values are left alone.
        /// </summary>
        private static void DeleteRegistrySubkeyValues(string keyName)
        {
            try
            {
                // Open specified key
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName))
                {
                    if (key != null)
                    {
                        // For each sub-key
                        string[] subKeys = key.GetSubKeyNames();
                        foreach (string subKey in subKeys)
                        {
                            // Delete values of sub key
                            string path = keyName + '\\' + subKey;
                            DeleteRegistryValues(path);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes all values stored directly in the key and leaves its subkeys. As in
        /// `DeleteRegistrySubkeys`, the first failure ends the loop.
        /// </summary>
        private static void DeleteRegistryValues(string keyName)
        {
            try
            {
                // Open specified key for read write
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName, true))
                {
                    if (key != null)
                    {
                        // For each value in key
                        string[] valueNames = key.GetValueNames();
                        foreach (string valueName in valueNames)
                        {
                            // Delete value
                            key.DeleteValue(valueName);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private static void ClearRegistryValue(string keyName, string valueName)
        {
            try
            {
                // Open specified key for read write
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName, true))
                {
                    if (key != null)
                    {
                        // `SetValue` overwrites the value with an empty string, or creates it if
                        // it is absent, rather than deleting it.
                        key.SetValue(valueName, string.Empty);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors `TestFile(File)` with the same token expansion and `{SubFolders}` handling, but
        /// it deletes instead of testing, and a failed expansion simply returns.
        /// </summary>
        private static void CleanFile(File file)
        {
            string path = file.Path;
            string name = file.File1;
            
            if (!string.IsNullOrEmpty(path))
            {
                if (!ExpandCSIDLPath(file.CSIDL, ref path))
                {
                    return;
                }

                if (!ExpandRegistryPath(file.Key, file.Value, ref path))
                {
                    return;
                }

                if (path.Contains("{SubFolders}"))
                {
                    int start = path.IndexOf("{SubFolders}");
                    string rootpath = path.Substring(0, start - 1);

                    if (Directory.Exists(rootpath))
                    {
                        try
                        {
                            string[] dirs = Directory.GetDirectories(rootpath);
                            foreach (string dir in dirs)
                            {
                                // Unlike the test path, a failure inside one child directory is
                                // handled by the inner `CleanFile` and does not stop the loop.
                                CleanFile(dir + Path.DirectorySeparatorChar + path.Substring(start + 12).TrimStart(Path.DirectorySeparatorChar), name);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    CleanFile(path, name);
                }
            }
        }

        /// <summary>
        /// Deletes one named file, the files matching a `{FileNames}` pattern directly in `path`,
        /// or, when `name` is empty, the whole directory `path` with all its contents.
        /// </summary>
        private static void CleanFile(string path, string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                if (name.Contains("{FileNames}"))
                {
                    int start = name.IndexOf("{FileNames}");
                    string prefix = name.Substring(0, start).ToLower();
                    string suffix = name.Substring(start + 11).ToLower();

                    if (Directory.Exists(path))
                    {
                        try
                        {
                            string[] files = Directory.GetFiles(path);
                            foreach (string file in files)
                            {
                                string filename = Path.GetFileName(file).ToLower();

                                // Check prefix is with limits of string
                                if (string.IsNullOrEmpty(prefix) || filename.StartsWith(prefix))
                                {
                                    // Check suffix is within limits of string
                                    if (string.IsNullOrEmpty(suffix) || filename.EndsWith(suffix))
                                    {
                                        // File exists
                                        if (System.IO.File.Exists(file))
                                        {
                                            try
                                            {
                                                // Each delete has its own try, so a locked file is
                                                // skipped and the other matches are still deleted.
                                                System.IO.File.Delete(file);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    path += name;

                    // File exists
                    if (System.IO.File.Exists(path))
                    {
                        try
                        {
                            System.IO.File.Delete(path);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                // Directory exists
                if (Directory.Exists(path))
                {
                    try
                    {
                        // The recursive flag removes the folder itself along with everything
                        // beneath it.
                        Directory.Delete(path, true);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Clears history through the COM URL history object. Only `NotImplementedException` is
        /// caught and logged, so any other exception reaches the caller of `Clean`.
        /// </summary>
        private static void CleanIeHistory()
        {
            NativeMethods.UrlHistoryClass holder = null;
            NativeMethods.IUrlHistoryStg2 history = null;

            try
            {
                holder = new NativeMethods.UrlHistoryClass();
                // The cast asks the COM object for the `IUrlHistoryStg2` interface, and `history`
                // and `holder` end up referring to the same runtime wrapper.
                history = (NativeMethods.IUrlHistoryStg2)holder;
                history.ClearHistory();
            }
            catch (NotImplementedException e)
            {
                log.Error("ClearHistory not implemented.", e);
            }
            finally
            {
                // Releasing through `history` frees the wrapper shared with `holder`, so only
                // `holder`'s reference needs to be cleared.
                if (history != null)
                {
                    Marshal.ReleaseComObject(history);
                    history = null;
                }

                holder = null;
            }
        }

        private static void CleanIeCookies()
        {
            // The `cookie:` search pattern limits the WinINet enumeration to cookie entries.
            DeleteUrlCacheEntries("cookie:");
        }

        private static void CleanIeCache()
        {
            // A null pattern applies no search filter, unlike the cookie prefix above.
            DeleteUrlCacheEntries(null);
        }

        /// <summary>
        /// Removes the typed addresses stored as `url1`, `url2`, and so on.
        /// </summary>
        private static void CleanIeUrlHistory()
        {
            try
            {
                // Open specified key for read write
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\TypedURLs", true))
                {
                    if (key != null)
                    {
                        int urlIndex = 1;
                        // The loop has no exit condition. `DeleteValue` without the flag throws
                        // when a name is missing, and the catch below ends the method. Example: if
                        // `url1` and `url2` exist, both are deleted, `url3` throws, and cleaning
                        // stops.
                        while (true)
                        {
                            // Delete next url (From 1, increment by 1, until, 'Property not found).
                            string index = string.Format("url{0}", urlIndex);
                            key.DeleteValue(index);
                            ++urlIndex;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private static void CleanStartMenu()
        {
            try
            {
                // Open specified key for read write
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU", true))
                {
                    if (key != null)
                    {
                        // Delete each value individually starting from ascii(97) 'a', incrementing by 1 until ascii(122) 'z'.
                        for (int valueIndex = 0; valueIndex < 26; ++valueIndex)
                        {
                            // Example: index 0 gives `(char)97`, the name `a`, and index 25 gives
                            // `z`. The `false` flag makes missing letters harmless.
                            string value = string.Format("{0}", (char)(97 + valueIndex));
                            key.DeleteValue(value, false);
                        }

                        // Delete the MRU path.
                        key.DeleteValue("MRUList");
                    }
                }
            }
            catch
            {
            }
        }

        private static void CleanRecentDocuments()
        {
            // A null item clears the recent documents list
            NativeMethods.SHAddToRecentDocs(1, IntPtr.Zero);
        }

        private static void CleanRecycleBin()
        {
            // No confirmation, no progress UI, no sound
            NativeMethods.SHEmptyRecycleBin(IntPtr.Zero, null, 7);
        }

        private static void CleanClipboard()
        {
            Clipboard.Clear();
        }

        /// <summary>
        /// Deletes the wininet cache entries that were returned by the enumerated search.
        /// </summary>
        /// <param name="lpszUrlSearchPattern"> String containing search pattern. </param>
        private static void DeleteUrlCacheEntries(string lpszUrlSearchPattern)
        {
            // a list of Urls.
            List<string> urls = new List<string>();
            // `cacheEntrySize` is in/out: on each call it gives the buffer capacity, and after a
            // too-small failure it holds the size needed. Starting at zero with no buffer makes
            // the first call report the required size.
            IntPtr cacheEntry = IntPtr.Zero;
            int cacheEntrySize = 0;

            IntPtr enumHandle = NativeMethods.FindFirstUrlCacheEntry(lpszUrlSearchPattern, cacheEntry, ref cacheEntrySize);
            // Error 122 means the buffer was too small, so the old buffer is freed and one of
            // exactly the reported size is allocated before retrying. Any other failure, such as
            // an empty cache, skips enumeration.
            while (enumHandle == IntPtr.Zero && Marshal.GetLastWin32Error() == 122)
            {
                // buffer is too small
                if (cacheEntry != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(cacheEntry);
                    cacheEntry = IntPtr.Zero;
                }

                cacheEntry = Marshal.AllocHGlobal(cacheEntrySize);

                enumHandle = NativeMethods.FindFirstUrlCacheEntry(lpszUrlSearchPattern, cacheEntry, ref cacheEntrySize);
            }

            if (enumHandle != IntPtr.Zero)
            {
                bool bResult = false;

                do
                {
                    // Copies the fixed entry fields out of the buffer. Only the source URL is
                    // kept, because the buffer is reused for the next entry.
                    NativeMethods.INTERNET_CACHE_ENTRY_INFO entry = (NativeMethods.INTERNET_CACHE_ENTRY_INFO)Marshal.PtrToStructure(cacheEntry, typeof(NativeMethods.INTERNET_CACHE_ENTRY_INFO));
                    urls.Add(entry.lpszSourceUrlName);

                    bResult = NativeMethods.FindNextUrlCacheEntry(enumHandle, cacheEntry, ref cacheEntrySize);
                    // Same grow-and-retry step as for the first entry. When
                    // `FindNextUrlCacheEntry` fails for any other reason, such as reaching the
                    // end, `bResult` stays false and the do-loop ends.
                    while (!bResult && Marshal.GetLastWin32Error() == 122)
                    {
                        // buffer is too small
                        if (cacheEntry != IntPtr.Zero)
                        {
                            Marshal.FreeHGlobal(cacheEntry);
                            cacheEntry = IntPtr.Zero;
                        }

                        cacheEntry = Marshal.AllocHGlobal(cacheEntrySize);

                        bResult = NativeMethods.FindNextUrlCacheEntry(enumHandle, cacheEntry, ref cacheEntrySize);
                    }
                }
                while (bResult);

                // The handle is closed and the buffer freed before any deletion, so the cache is
                // changed only after the enumeration is finished.
                NativeMethods.FindCloseUrlCache(enumHandle);
                enumHandle = IntPtr.Zero;
            }

            if (cacheEntry != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(cacheEntry);
                cacheEntry = IntPtr.Zero;
            }

            // Delete each Url in turn.
            foreach (string url in urls)
            {
                // The result of each delete is ignored, so an entry that cannot be removed is
                // skipped and the next URL is still tried.
                NativeMethods.DeleteUrlCacheEntry(url);
            }
        }

        #endregion Private Methods
    }
}
