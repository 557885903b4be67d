/*
 * Turns a file extension, given without its dot, into a readable description taken from
 * HKEY_CLASSES_ROOT in the Windows registry. It follows the extension key's default value to a
 * class key and uses that key's default value. When any step finds nothing, it falls back to a
 * resource format string. Null or empty input returns an empty string.
 */
#region Using Directives

using System;
using System.Reflection;
using Microsoft.Win32;
using ViewModels.Properties;

#endregion Using Directives

namespace ViewModels.Application.Advanced.Antivirus.FileTypesToWatch
{
    static class ExtensionHelper
    {
        /// <summary>
        /// Gets the description of the given type from the registry.
        /// </summary>
        /// <param name="extension">The given type to check the description of.</param>
        /// <returns>The file type description that corresponds to the given file type.</returns>
        [Obfuscation(Exclude = false)]
        internal static String GetFileTypeString(String extension)
		{
            var fileTypeString = String.Empty;
            if (!String.IsNullOrEmpty(extension))
            {
                // For "txt" the key is ".txt".
                var key = "."+extension;

                // Fallback text, kept if any registry step below finds nothing. The format
                // receives the upper-cased extension and the dotted key, for example "TXT" and
                // ".txt".
                fileTypeString = String.Format(Resources.DefaultFileDescriptionFormat, extension.ToUpper(), key);

                using (var rootKey = Registry.ClassesRoot)
                {
                    using (var subkey = rootKey.OpenSubKey(key))
                    {
                        if (null != subkey)
                        {
                            // The default value of the extension key names the file type's class
                            // key.
                            var valueAsObject = subkey.GetValue(String.Empty);

                            if (null != valueAsObject)
                            {
                                var valueAsString = valueAsObject.ToString();

                                // The class key is opened from the classes root, not under the
                                // extension key. Its default value becomes the result.
                                using (var descriptionKey = rootKey.OpenSubKey(valueAsString))
                                {
                                    if (null != descriptionKey)
                                    {
                                        var descriptionAsObject = descriptionKey.GetValue(String.Empty);

                                        if (null != descriptionAsObject)
                                        {
                                            fileTypeString = descriptionAsObject.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return fileTypeString;
        }
    }
}
