namespace ViewModels.Application.Overview.Scan
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Native Windows methods.
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// Truncates a path to fit.
        /// </summary>
        /// <param name="path">The path to truncate.</param>
        /// <param name="length">The length to maintain.</param>
        /// <returns>The truncated path.</returns>
        public static string TruncatePath(string path, int length)
        {
            // One extra character of capacity holds the terminating NUL. For length 40 the buffer
            // holds 41 characters and the result shows at most 40.
            var pathSB = new StringBuilder(length + 1);
            // cchMax counts the terminator, hence length + 1. A longer path has characters
            // replaced by an ellipsis so the total fits. dwFlags is passed as 0.
            NativeMethods.PathCompactPathEx(pathSB, path, length + 1, 0);
            return pathSB.ToString();
        }

        /// <summary>
        /// The PathCompactPathEx function compacts a string so that it fits the specified number of characters. Conversion begins 
        /// at the end of the string. Replaces replaced characters with the ellipsis (...) character in the new string.
        /// </summary>
        /// <param name="pszOut">A pointer to a buffer that receives the modified string. Windows Vista and later: This string can be 
        /// no larger than MAX_PATH characters, including the terminating NULL character.</param>
        /// <param name="szPath">A pointer to a buffer containing the original text string.</param>
        /// <param name="cchMax">The maximum number of characters to be contained in the new string, including the terminating NULL character.</param>
        /// <param name="dwFlags">Windows Vista and later: Specifies the option to use while compacting the path.</param>
        /// <returns>PathCompactPathEx returns TRUE if successful, or FALSE otherwise. Possible failure reasons include an invalid flag 
        /// that is neither compact nor separator. This value is defined in Shlwapi.h.</returns>
        [DllImport("shlwapi.dll", EntryPoint = "PathCompactPathEx")]
        private static extern bool PathCompactPathEx(
            [Out] StringBuilder pszOut,
            string szPath,
            int cchMax,
            int dwFlags);
    }
}
