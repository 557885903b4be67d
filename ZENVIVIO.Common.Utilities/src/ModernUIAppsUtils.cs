/*
 * Turns a package-style app name into a readable display name. If the name has no backslash, it
 * drops everything up to the first dot, cuts at the last underscore and puts spaces at camel-case
 * breaks. A name with a backslash comes back unchanged.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace ZENVIVIO.Common.Utilities
{
    public static class ModernUIAppsUtils
    {
        public static string NormalizeName(string metroAppName)
        {
            string strProcessedName = metroAppName;
            if (!strProcessedName.Contains(@"\"))
            {
                int index = strProcessedName.IndexOf('.');
                if (index >= 0)
                {
                    strProcessedName = strProcessedName.Substring(index + 1);
                }

                index = strProcessedName.LastIndexOf('_');
                if (index > 0)
                {
                    strProcessedName = strProcessedName.Substring(0, index);
                }

                // For example, "MyAPPName" becomes "MyAPP Name" here, and the next replace gives
                // "My APP Name".
                strProcessedName = Regex.Replace(strProcessedName, "([a-z])([A-Z]+)([A-Z])([a-z])", "$1$2 $3$4");
                strProcessedName = Regex.Replace(strProcessedName, "([a-z])([A-Z])", "$1 $2");
            }

            return strProcessedName;
        }
    }
}
