// Part of the stand-in for the suite's background service (the interop's [ComImport] coclasses): the list of bad URLs
// that e-mail protection and active protection check links against. It is ZENVIVIO.Consumer.Schemas' BadUrls XML in the file named by
// NORVELIN_BADURLS, else <data>/BadUrls.xml; an entry is a host (which also covers its subdomains) or a URL
// (which covers every URL starting with it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ZENVIVIO.Consumer.Schemas.BadUrls;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal static class BadUrlList
    {
        public const string FileVariable = "NORVELIN_BADURLS";

        private static readonly Regex links = new Regex(@"(?:(?:https?|ftp)://|www\.)[^\s""'<>()\[\]{}]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable(FileVariable);
                return string.IsNullOrEmpty(path) ? Path.Combine(ServiceData.Folder, "BadUrls.xml") : Path.GetFullPath(path);
            }
        }

        public static IList<string> Entries()
        {
            var list = ServiceData.Load<BadUrls>(FilePath);
            return list == null ? new List<string>() : list.BadUrl.Where(u => !string.IsNullOrWhiteSpace(u)).Select(u => u.Trim()).ToList();
        }

        /// <summary>The links of a text (http, https, ftp or www.), in order, without repeats.</summary>
        public static IList<string> Links(string text)
        {
            return links.Matches(text ?? string.Empty).Cast<Match>().Select(m => m.Value.TrimEnd('.', ',', ';', ':', '!', '?')).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>The links of a text that the list names.</summary>
        public static IList<string> Find(string text)
        {
            var entries = Entries();
            return Links(text).Where(link => entries.Any(entry => Matches(link, entry))).ToList();
        }

        public static bool IsBad(string hostOrUrl)
        {
            return !string.IsNullOrEmpty(hostOrUrl) && Entries().Any(entry => Matches(hostOrUrl, entry));
        }

        public static string ToXml(IEnumerable<string> urls)
        {
            var list = new BadUrls();
            list.BadUrl.AddRange(urls);
            return ServiceData.Serialize(list);
        }

        private static bool Matches(string link, string entry)
        {
            var url = Bare(link);
            var bad = Bare(entry);
            if (bad.Length == 0)
                return false;
            if (bad.IndexOf('/') >= 0)
                return url.StartsWith(bad, StringComparison.OrdinalIgnoreCase);
            var host = url.Split('/', '?', '#')[0].Split(':')[0];
            return host.Equals(bad, StringComparison.OrdinalIgnoreCase) || host.EndsWith("." + bad, StringComparison.OrdinalIgnoreCase);
        }

        private static string Bare(string url)
        {
            var text = url.Trim();
            int scheme = text.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0)
                text = text.Substring(scheme + 3);
            return text.TrimEnd('/');
        }
    }
}
