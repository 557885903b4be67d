using System;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;


namespace ZENVIVIO.Common.Utilities
{
    public static class NetworkUtils
    {
        public static bool IsIPAddressValid(string address)
        {
            IPAddress tmp;
            return (!string.IsNullOrEmpty(address)) 
                && (IPAddress.TryParse(address, out tmp));
        }

        public static bool IsSubnetMaskValidIPv4(string mask)
        {
            bool isValid = false;
            // Null or empty masks are always invalid.
            if (false == String.IsNullOrEmpty(mask))
            {
                // need to check the string as well as the value
                // the string is in x.x.x.x format so it will pass the bellow test
                // so try to effectively 'cast' it first
                String ipvPattern = @"(255|254|252|248|240|224|192|128|0+)";
                Regex ipvRegx = new Regex(
                  "^(?:" + ipvPattern + @"(?:\.(?!$)|$)){4}$");

                if (ipvRegx.IsMatch(mask))
                {
                    isValid = AreMaskBitsContiguous(mask);
                }
                // if a string was not passed, it may have been passed
                // as an integer so check for that
                else
                {
                    uint subnetInt;
                    // Falls back to prefix-length notation, 0 to 32, so "24" is valid.
                    isValid = uint.TryParse(mask, out subnetInt) && (subnetInt <= 32);
                }
            }
            return isValid;
        }

        private static bool AreMaskBitsContiguous(string mask)
        {
            uint value = 0;
            foreach (string octet in mask.Split('.'))
            {
                value = (value << 8) | uint.Parse(octet);
            }
            uint inverted = ~value;
            return (inverted & (inverted + 1)) == 0;
        }

        // overload so ipv6 can also be checked without breaking anything
        public static bool IsSubnetMaskValid(string mask, string ipAddr = null)
        {
            bool isValid = false;
            if (false == String.IsNullOrEmpty(mask))
            {
                if (false == String.IsNullOrEmpty(ipAddr))
                {
                    IPAddress ipAddress;
                    // An unparseable address leaves the mask invalid rather than assuming IPv4.
                    if (IPAddress.TryParse(ipAddr, out ipAddress))
                    {
                        if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
                        {
                            isValid = IsSubnetMaskValidIPv4(mask);
                        }
                        else if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            // IPv6 masks are only accepted as prefix lengths from 0 to 128; other
                            // families stay invalid.
                            uint subnetInt;
                            isValid = uint.TryParse(mask, out subnetInt) && (subnetInt <= 128);
                        }
                    }
                }
                // assume its ipv4 if it's not supplied
                else
                {
                    isValid = IsSubnetMaskValidIPv4(mask);
                }
            }
            return isValid;
        }
    }
} 
