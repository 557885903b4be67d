using DataModel.Settings.Firewall;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Advanced.Firewall.FirewallHistory.Converters
{
    /// <summary>
    /// Converter that converts an Icmp type number to the corresponding string value.
    /// </summary>
    public sealed class IcmpTypeConverter : IValueConverter
    {
        /// <summary>
        /// The map linking the Icmp types to the appropriate string values.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly Dictionary<Icmp, string> map
            = new Dictionary<Icmp, string>
            {
                { Icmp.AddressMaskReply, Resources.IcmpAddressMaskReply },
                { Icmp.AddressMaskRequest, Resources.IcmpAddressMaskRequest },
                { Icmp.AlternateHostAddress, Resources.IcmpAlternateHostAddress },
                { Icmp.DatagramConversionError, Resources.IcmpDatagramConversionError },
                { Icmp.DestinationUnreacheable, Resources.IcmpDestinationUnreacheable },
                { Icmp.DomainNameReply, Resources.IcmpDomainNameReply },
                { Icmp.DomainNameRequest, Resources.IcmpDomainNameRequest },
                { Icmp.Echo, Resources.IcmpEcho },
                { Icmp.EchoReply, Resources.IcmpEchoReply },
                { Icmp.InformationReply, Resources.IcmpInformationReply },
                { Icmp.InformationRequest, Resources.IcmpInformationRequest },
                { Icmp.Ipv6IAmHere, Resources.IcmpIpv6IAmHere },
                { Icmp.Ipv6WhereAreYou, Resources.IcmpIpv6WhereAreYou },
                { Icmp.MessageExperimentalMobileProtocols, Resources.IcmpMessageExperimentalMobileProtocols },
                { Icmp.MobileHostRedirect, Resources.IcmpMobileHostRedirect },
                { Icmp.MobileRegistrationReply, Resources.IcmpMobileRegistrationReply },
                { Icmp.MobileRegistrationRequest, Resources.IcmpMobileRegistrationRequest },
                { Icmp.ParameterProblem, Resources.IcmpParameterProblem },
                { Icmp.Photuris, Resources.IcmpPhoturis },
                { Icmp.ReceivedSecurity, Resources.IcmpReceivedSecurity },
                { Icmp.Redirect, Resources.IcmpRedirect },
                { Icmp.RouterAdvertisement, Resources.IcmpRouterAdvertisement },
                { Icmp.RouterSolicitation, Resources.IcmpRouterSolicitation },
                { Icmp.SourceQuench, Resources.IcmpSourceQuench },
                { Icmp.TimeExceeded, Resources.IcmpTimeExceeded },
                { Icmp.Timestamp, Resources.IcmpTimestamp },
                { Icmp.TimestampReply, Resources.IcmpTimestampReply },
                { Icmp.Traceroute, Resources.IcmpTraceroute },
                { Icmp.Unassigned1, Resources.IcmpUnassigned1 },
                { Icmp.Unassigned2, Resources.IcmpUnassigned2 },
                { Icmp.Unassigned7, Resources.IcmpUnassigned7 },
            };

        /// <summary>
        /// Converts a Icmp Type number to the corresponding string value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">'NonZeroOnly' will filter out the "empty" Icmp type.
        /// Any other values will return the full list of Icmp types, including the "empty" type.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null and anything that is not exactly an Icmp value is returned untouched; a raw
            // number typed as int does not match and is not looked up.
            if (value == null || typeof(Icmp) != value.GetType())
            {
                return value;
            }

            // The indexer throws for any Icmp value without a map entry, so new members need a
            // matching resource here.
            string mappedValue = map[(Icmp)value];

            // The parameter is compared as a string ignoring case, so "nonzeroonly" also matches;
            // a non-string parameter becomes null through the cast and never matches.
            if (parameter != null &&
                string.Compare(parameter as string, "NonZeroOnly", true) == 0 &&
                ((Icmp)value) == Icmp.EchoReply)
            {
                // With NonZeroOnly, EchoReply is the type blanked out, so a column can show
                // nothing for it while every other type keeps its text.
                mappedValue = string.Empty;
            }

            // Without the parameter, EchoReply keeps its mapped text like any other type.
            return mappedValue;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Display-only conversion; nothing writes an ICMP string back.
            throw new NotImplementedException();
        }
    }
}
