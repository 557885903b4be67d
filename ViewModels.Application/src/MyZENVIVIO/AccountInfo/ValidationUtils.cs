/*
 * Checks a product key against a web service whose address comes from a resource format. It parses
 * the comma-separated reply into validity, return code, product code and expiration date. It also
 * exposes the part length and separator that the key entry view model relies on.
 */
namespace ViewModels.Application.MyZENVIVIO.AccountInfo
{
    using System;
    using System.IO;
    using System.Net;
    using System.Reflection;

    using log4net;

    using ViewModels.Properties;

    internal static class ValidationUtils
    {
        [Obfuscation(Exclude = false)]
        private const int registrationCodeItemLength = 5;

        [Obfuscation(Exclude = false)]
        private const char registrationCodeSeparator = '-';

        [Obfuscation(Exclude = false)]
        private const char responseItemSeparator = ',';

        /// <summary>
        /// A reply with this many items plus one, four in all, carries an expiration date.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private const int unregisteredKeyItemCount = 3;

        [Obfuscation(Exclude = false)]
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static int RegistrationCodeItemLength
        {
            get
            {
                return registrationCodeItemLength;
            }
        }

        public static char RegistrationCodeSeparator
        {
            get
            {
                return registrationCodeSeparator;
            }
        }

        /// <summary>
        /// Returns null when the request or parsing throws, false for a short reply or a non-zero
        /// code, and true otherwise. The out values are set first so the caller gets defaults on
        /// failure.
        /// </summary>
        internal static bool? IsValidRegistrationCode(string registrationCode, string productCode, string sku, string version, out DateTime? expirationDate, out int returnCode, out string actualProductCode)
        {
            bool? isValid = null;
            expirationDate = null;
            returnCode = 0;
            actualProductCode = null;

            // The format's arguments are, in order, product code, key, SKU and version.
            string requestUri = string.Format(Resources.ProductKeyValidationUrlFormat, productCode, registrationCode, sku, version);

            WebRequest request = WebRequest.Create(requestUri);

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    string responseString = reader.ReadToEnd();

                    string[] responseItems = responseString.Split(responseItemSeparator);

                    int itemCount = responseItems.Length;

                    if (itemCount >= 2)
                    {
                        // If the first item does not parse, TryParse leaves returnCode at 0, so
                        // the reply is handled as a success.
                        int.TryParse(responseItems[0], out returnCode);

                        if (returnCode == 0)
                        {
                            actualProductCode = responseItems[1];

                            if (itemCount == unregisteredKeyItemCount + 1)
                            {
                                // The third item is split on spaces; its tokens at positions 2 and
                                // 3, with the fourth item as the year, form "{token} {token},
                                // {year}". Fewer than four tokens throws into the catch after
                                // returnCode and actualProductCode are already set.
                                string[] dateItems = responseItems[2].Split(' ');

                                string years = responseItems[3];

                                string fullDateString = string.Format("{0} {1}, {2}", dateItems[2], dateItems[3], years);

                                DateTime expiration;

                                // A date that fails to parse leaves the expiration null while the
                                // key still counts as valid.
                                if (DateTime.TryParse(fullDateString, out expiration))
                                {
                                    expirationDate = expiration;
                                }
                            }
                            else
                            {
                                // Replies with two, three, or five or more items get an expiration
                                // four years from now.
                                expirationDate = DateTime.Now.AddYears(4);
                            }

                            isValid = true;
                        }
                        else
                        {
                            isValid = false;
                        }
                    }
                    else
                    {
                        isValid = false;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }

            return isValid;
        }

    }
}
