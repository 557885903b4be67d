// Part of the stand-in for the suite's background service (the interop's [ComImport] coclasses): where definition and
// software updates come from. The update folder is NORVELIN_UPDATES, else <data>/Updates. Its Spurs.xml (ZENVIVIO.Consumer.Schemas'
// SpursManifest) lists the packages: PackageType "Definitions" or "Software" (on SpursPackageType), PackageVersion,
// LocalFileName (in the update folder), and MD5 when the content is to be checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using ZENVIVIO.Consumer.Schemas.SpursManifest;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal static class UpdateSource
    {
        public const string FolderVariable = "NORVELIN_UPDATES";
        public const string ManifestName = "Spurs.xml";

        public static string Folder
        {
            get { return ServiceData.FolderFromVariable(FolderVariable, "Updates"); }
        }

        public static IList<SpursPackage> Packages(string packageType)
        {
            var manifest = ServiceData.Load<Spurs>(Path.Combine(Folder, ManifestName));
            if (manifest == null)
                return new List<SpursPackage>();
            return manifest.SpursPackage
                .Where(p => p.SpursPackageType != null && string.Equals(p.SpursPackageType.PackageType, packageType, StringComparison.OrdinalIgnoreCase))
                .Where(p => !string.IsNullOrEmpty(p.LocalFileName))
                .ToList();
        }

        public static string PathOf(SpursPackage package)
        {
            return Path.Combine(Folder, package.LocalFileName);
        }

        /// <summary>
        /// Reads a package's file in blocks, telling the bytes read so far and the size after each, and checks
        /// its MD5 when the manifest gives one. Null when the file is missing, cancelled or does not match.
        /// </summary>
        public static byte[] Read(string path, string md5, Action<uint, uint> progress, Func<bool> cancelled)
        {
            if (!File.Exists(path))
                return null;
            using (var stream = File.OpenRead(path))
            using (var content = new MemoryStream())
            {
                var buffer = new byte[16 * 1024];
                int read;
                progress(0, (uint)stream.Length);
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (cancelled())
                        return null;
                    content.Write(buffer, 0, read);
                    progress((uint)content.Length, (uint)stream.Length);
                }
                var data = content.ToArray();
                if (!string.IsNullOrEmpty(md5))
                {
                    using (var hash = MD5.Create())
                    {
                        var actual = string.Concat(hash.ComputeHash(data).Select(b => b.ToString("x2")));
                        if (!string.Equals(actual, md5.Trim(), StringComparison.OrdinalIgnoreCase))
                            return null;
                    }
                }
                return data;
            }
        }

        public static Version ParseVersion(string text)
        {
            Version version;
            return Version.TryParse(text ?? string.Empty, out version) ? version : null;
        }
    }
}
