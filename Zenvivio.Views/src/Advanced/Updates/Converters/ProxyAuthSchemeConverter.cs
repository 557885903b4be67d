/*
 * Produces the localized names of every ProxyAuthScheme member as a string array for a selection
 * list, ignoring the bound value. Each member's text comes from map and its slot from positionMap,
 * which gives the order Basic, Digest, Ntlm whatever order the enum declares.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using DataModel.Controllers.Service;

using Views.Properties;

namespace Views.Application.Advanced.Updates.Converters {
    public sealed class ProxyAuthSchemeConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            Array source = Enum.GetValues(typeof(ProxyAuthScheme));
            String[] values = new String[source.Length];

            foreach (ProxyAuthScheme scheme in source) {
                // Each enum member must be in both collections. One missing from positionMap gives
                // index -1 and the write throws, and one missing from map throws on lookup.
                values[positionMap.IndexOf(scheme)] = map[scheme];
            }

            return values;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private static Dictionary<ProxyAuthScheme, String> map = new Dictionary<ProxyAuthScheme, String>() {
            { ProxyAuthScheme.Basic, Resources.ProxyAuthSchemeBasic },
            { ProxyAuthScheme.Digest, Resources.ProxyAuthSchemeDigest },
            { ProxyAuthScheme.Ntlm, Resources.ProxyAuthSchemeNtlm }
        };

        [System.Reflection.Obfuscation(Exclude = false)]
        private static List<ProxyAuthScheme> positionMap = new List<ProxyAuthScheme>() {
            ProxyAuthScheme.Basic,
            ProxyAuthScheme.Digest,
            ProxyAuthScheme.Ntlm
        };
    }
}
