// Part of the stand-in for the suite's background service (the interop's [ComImport] coclasses): the plain threat
// engine behind scans, e-mail and active protection. It knows the EICAR test string from the start and the
// threats of every definitions file installed into <data>/Definitions. A definitions file is text:
//   version=<number>        date=<yyyy-MM-dd>        threat=<id>|<name>|<category>|<text the content holds>
// Files whose SHA-1 is on the always-allowed list (<data>/Definitions/allowed.txt) are known good.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal sealed class Signature
    {
        public uint Id;
        public string Name;
        public string Category;
        public byte[] Pattern;
    }

    internal sealed class DefinitionsPackage
    {
        public uint Version;
        public string ReleaseDate;
        public List<Signature> Signatures = new List<Signature>();
    }

    internal static class ThreatEngine
    {
        public const string EngineVersion = "1.0";
        public const uint EicarThreatId = 1;
        public const int FreshDays = 7;

        private static readonly object gate = new object();
        private static List<Signature> signatures;
        private static uint version;
        private static string releaseDate;
        private static HashSet<string> allowed;
        private static string loadedFrom;

        // Kept in two halves so that this source file is not itself taken for the test file.
        private static readonly string eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

        public static string DefinitionsFolder
        {
            get { return ServiceData.SubFolder("Definitions"); }
        }

        public static uint Version
        {
            get { lock (gate) { Load(); return version; } }
        }

        public static string ReleaseDate
        {
            get { lock (gate) { Load(); return releaseDate; } }
        }

        public static bool AreFresh
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(ReleaseDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out date)
                    && DateTime.UtcNow - date.ToUniversalTime() <= TimeSpan.FromDays(FreshDays);
            }
        }

        public static Signature Find(uint threatId)
        {
            lock (gate)
            {
                Load();
                return signatures.FirstOrDefault(s => s.Id == threatId);
            }
        }

        /// <summary>Loads the definitions once per data folder (NORVELIN_DATA may name another one later).</summary>
        private static void Load()
        {
            var folder = DefinitionsFolder;
            if (signatures != null && folder == loadedFrom)
                return;
            loadedFrom = folder;
            signatures = new List<Signature>
            {
                new Signature { Id = EicarThreatId, Name = "EICAR-Test-File", Category = "Test File", Pattern = Encoding.ASCII.GetBytes(eicar) }
            };
            version = 1;
            var built = File.GetLastWriteTimeUtc(Assembly.GetExecutingAssembly().Location);
            releaseDate = built.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            foreach (var file in Directory.GetFiles(folder, "*.def").OrderBy(f => f, StringComparer.Ordinal))
            {
                var package = Parse(File.ReadAllLines(file));
                if (package != null)
                    Merge(package);
            }
            allowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var allowedFile = Path.Combine(folder, "allowed.txt");
            if (File.Exists(allowedFile))
                allowed.UnionWith(File.ReadAllLines(allowedFile).Where(l => l.Trim().Length > 0).Select(l => l.Trim()));
        }

        private static void Merge(DefinitionsPackage package)
        {
            foreach (var s in package.Signatures)
            {
                signatures.RemoveAll(x => x.Id == s.Id);
                signatures.Add(s);
            }
            if (package.Version > version)
            {
                version = package.Version;
                releaseDate = package.ReleaseDate ?? releaseDate;
            }
        }

        /// <summary>The package a definitions file holds, or null when the lines are not one.</summary>
        public static DefinitionsPackage Parse(IEnumerable<string> lines)
        {
            var package = new DefinitionsPackage();
            bool any = false;
            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int eq = line.IndexOf('=');
                if (eq < 0)
                    return null;
                var key = line.Substring(0, eq).Trim().ToLowerInvariant();
                var value = line.Substring(eq + 1);
                switch (key)
                {
                    case "version":
                        if (!uint.TryParse(value.Trim(), out package.Version))
                            return null;
                        any = true;
                        break;
                    case "date":
                        package.ReleaseDate = value.Trim();
                        break;
                    case "threat":
                        var parts = value.Split(new[] { '|' }, 4);
                        uint id;
                        if (parts.Length != 4 || !uint.TryParse(parts[0].Trim(), out id) || id == 0 || parts[3].Length == 0)
                            return null;
                        package.Signatures.Add(new Signature { Id = id, Name = parts[1].Trim(), Category = parts[2].Trim(), Pattern = Encoding.UTF8.GetBytes(parts[3]) });
                        any = true;
                        break;
                }
            }
            return any ? package : null;
        }

        /// <summary>Installs a package: its file is kept among the definitions and its threats join the engine.</summary>
        public static void Install(DefinitionsPackage package)
        {
            lock (gate)
            {
                Load();
                if (package.Version == 0)
                    package.Version = version + 1;
                if (package.ReleaseDate == null)
                    package.ReleaseDate = DateTime.UtcNow.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                var text = new StringBuilder();
                text.AppendLine("version=" + package.Version);
                text.AppendLine("date=" + package.ReleaseDate);
                foreach (var s in package.Signatures)
                    text.AppendLine("threat=" + s.Id + "|" + s.Name + "|" + s.Category + "|" + Encoding.UTF8.GetString(s.Pattern));
                File.WriteAllText(Path.Combine(DefinitionsFolder, package.Version.ToString("D10") + ".def"), text.ToString());
                Merge(package);
            }
        }

        /// <summary>Drops what was loaded, so the next use reads the definitions folder again.</summary>
        public static void Reload()
        {
            lock (gate)
                signatures = null;
        }

        public static void AllowAlways(string sha1)
        {
            lock (gate)
            {
                Load();
                if (allowed.Add(sha1))
                    File.AppendAllText(Path.Combine(DefinitionsFolder, "allowed.txt"), sha1 + Environment.NewLine);
            }
        }

        public static bool IsAllowed(string sha1)
        {
            lock (gate)
            {
                Load();
                return sha1 != null && allowed.Contains(sha1);
            }
        }

        public static Signature Match(byte[] content, int length)
        {
            List<Signature> current;
            lock (gate)
            {
                Load();
                current = signatures.ToList();
            }
            return current.FirstOrDefault(s => IndexOf(content, length, s.Pattern) >= 0);
        }

        public static Signature Match(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
            return Match(bytes, bytes.Length);
        }

        /// <summary>
        /// Reads the file in blocks (the tail of each block is kept so that a string across two blocks is found)
        /// and returns the first threat its content holds; null for a clean, unreadable or always-allowed file.
        /// </summary>
        public static Signature ScanFile(string path, ulong maxLength)
        {
            try
            {
                if (IsAllowed(Sha1(path)))
                    return null;
                int keep;
                lock (gate)
                {
                    Load();
                    keep = signatures.Max(s => s.Pattern.Length) - 1;
                }
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (maxLength != 0 && (ulong)stream.Length > maxLength)
                        return null;
                    var buffer = new byte[64 * 1024 + keep];
                    int filled = 0;
                    int read;
                    while ((read = stream.Read(buffer, filled, buffer.Length - filled)) > 0)
                    {
                        filled += read;
                        var found = Match(buffer, filled);
                        if (found != null)
                            return found;
                        int tail = Math.Min(keep, filled);
                        Buffer.BlockCopy(buffer, filled - tail, buffer, 0, tail);
                        filled = tail;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return null;
        }

        public static string Sha1(string path)
        {
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var sha1 = SHA1.Create())
                    return Hex(sha1.ComputeHash(stream));
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        public static string Sha1(byte[] data)
        {
            using (var sha1 = SHA1.Create())
                return Hex(sha1.ComputeHash(data));
        }

        private static string Hex(byte[] hash)
        {
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }

        /// <summary>The content with every occurrence of the threat's string taken out.</summary>
        public static byte[] Disinfect(byte[] content, Signature threat)
        {
            var result = new List<byte>(content.Length);
            int i = 0;
            while (i < content.Length)
            {
                int at = IndexOf(content, content.Length, threat.Pattern, i);
                if (at < 0)
                {
                    result.AddRange(content.Skip(i));
                    break;
                }
                result.AddRange(content.Skip(i).Take(at - i));
                i = at + threat.Pattern.Length;
            }
            return result.ToArray();
        }

        private static int IndexOf(byte[] data, int length, byte[] pattern, int start = 0)
        {
            int last = length - pattern.Length;
            for (int i = start; i <= last; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
