using System;

namespace Models.Controllers.Firewall.WebFilter
{
    public static class WebFilterUtils
    {
        public static string CleanUrl(string url)
        {
            string cleanUrl;

            try
            {
                var uri = new Uri(url);

                cleanUrl = uri.Host.Replace("www.", String.Empty).Replace("WWW.", String.Empty);
            }
            catch (UriFormatException)
            {
                cleanUrl = url;
            }

            return cleanUrl;
        }
    }
}
