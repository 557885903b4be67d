// Part of the stand-in for the suite's background service (the interop's [ComImport] coclasses): the quarantine
// vault shared by the scanner, e-mail and active protection. Each item is two files in <data>/Quarantine:
// <id>.xml, its record (ZENVIVIO.Consumer.Schemas' GARDAZOQuarantineRecordXML), and <id>.bin, the content taken away.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using QuarantineRecord = ZENVIVIO.Consumer.Schemas.QuarantineFile.GARDAZOQuarantineRecordXML;
using QuarantineTrace = ZENVIVIO.Consumer.Schemas.QuarantineFile.trace;
using QuarantineTraceAttribute = ZENVIVIO.Consumer.Schemas.QuarantineFile.attr;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal static class QuarantineStore
    {
        private static readonly object gate = new object();

        /// <summary>Raised for every change of the vault, whichever component made it.</summary>
        public static event Action<string, SBQuarantine_ActionEnum, SBQuarantine_CleanerEnum> Changed;

        public static string Folder
        {
            get { return ServiceData.SubFolder("Quarantine"); }
        }

        /// <summary>Takes content into the vault and returns its quarantine id.</summary>
        public static string Add(SBQuarantine_SourceEnum source, uint threatId, string originalPath, byte[] content, bool bufferOnly)
        {
            var id = Guid.NewGuid().ToString("B").ToUpperInvariant();
            var threat = ThreatEngine.Find(threatId);
            var record = new QuarantineRecord
            {
                quarantineId = id,
                threatId = threatId,
                name = threat != null ? threat.Name : bufferOnly ? originalPath : Path.GetFileName(originalPath),
                category = threat != null ? threat.Category : string.Empty,
                type = "File",
                adviseType = 3,
                Source = (uint)source,
                BufferOnly = bufferOnly,
                canQuarantine = true,
                quarantineFolder = bufferOnly || string.IsNullOrEmpty(originalPath) ? string.Empty : Path.GetDirectoryName(originalPath),
                dateTimeStampUTC = ServiceData.Timestamp(DateTime.UtcNow),
                threatDefinitionVersion = ThreatEngine.Version,
            };
            var trace = new QuarantineTrace { type = (uint)SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH, dispValue = originalPath };
            trace.attr.Add(new QuarantineTraceAttribute { n = "path", v = originalPath });
            trace.attr.Add(new QuarantineTraceAttribute { n = "size", v = content.Length.ToString(CultureInfo.InvariantCulture) });
            trace.attr.Add(new QuarantineTraceAttribute { n = "sha1", v = ThreatEngine.Sha1(content) });
            record.traces.Add(trace);
            lock (gate)
            {
                File.WriteAllBytes(DataPath(id), content);
                ServiceData.Save(record, RecordPath(id));
            }
            OnChanged(id, SBQuarantine_ActionEnum.SBQuarantine_Action_QRN, SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted);
            return id;
        }

        /// <summary>Quarantines a file: its content goes into the vault and the file is removed.</summary>
        public static string AddFile(SBQuarantine_SourceEnum source, uint threatId, string path, out SBQuarantine_CleanerEnum result)
        {
            result = SBQuarantine_CleanerEnum.SBQuarantine_CleanerFailed;
            try
            {
                var content = File.ReadAllBytes(path);
                var id = Add(source, threatId, Path.GetFullPath(path), content, false);
                File.Delete(path);
                result = SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted;
                return id;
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

        public static QuarantineRecord Get(string id)
        {
            if (!IsId(id))
                return null;
            lock (gate)
                return ServiceData.Load<QuarantineRecord>(RecordPath(id));
        }

        public static string GetXml(string id)
        {
            if (!IsId(id))
                return null;
            lock (gate)
                return File.Exists(RecordPath(id)) ? File.ReadAllText(RecordPath(id)) : null;
        }

        public static IList<QuarantineRecord> All()
        {
            lock (gate)
                return Directory.GetFiles(Folder, "*.xml")
                    .Select(f => ServiceData.Load<QuarantineRecord>(f))
                    .Where(r => r != null)
                    .OrderBy(r => r.dateTimeStampUTC, StringComparer.Ordinal)
                    .ToList();
        }

        /// <summary>
        /// Puts the content back: into the given folder, else where it was taken from. When asked, the
        /// restored content is also made always allowed, so scans pass it from then on.
        /// </summary>
        public static bool Restore(string id, string folder, bool allowAlways)
        {
            var record = Get(id);
            if (record == null)
                return false;
            var original = OriginalPath(record);
            var name = record.BufferOnly || string.IsNullOrEmpty(original) ? SafeName(original ?? record.name) : Path.GetFileName(original);
            var target = string.IsNullOrEmpty(folder) ? (record.BufferOnly ? null : original) : Path.Combine(folder, name);
            if (string.IsNullOrEmpty(target))
                return false;
            lock (gate)
            {
                var content = File.ReadAllBytes(DataPath(id));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
                File.WriteAllBytes(target, content);
                if (allowAlways)
                    ThreatEngine.AllowAlways(ThreatEngine.Sha1(content));
                File.Delete(DataPath(id));
                File.Delete(RecordPath(id));
            }
            OnChanged(id, SBQuarantine_ActionEnum.SBQuarantine_Action_UNQ, SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted);
            return true;
        }

        public static bool Delete(string id)
        {
            return Remove(id, SBQuarantine_ActionEnum.SBQuarantine_Action_DFQ);
        }

        /// <summary>Deletes every item older than the given number of days; returns how many went.</summary>
        public static int Purge(uint maxAgeDays)
        {
            var limit = DateTime.UtcNow.AddDays(-maxAgeDays);
            int count = 0;
            foreach (var record in All())
            {
                DateTime stamp;
                if (DateTime.TryParse(record.dateTimeStampUTC, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out stamp)
                    && stamp < limit
                    && Remove(record.quarantineId, SBQuarantine_ActionEnum.SBQuarantine_Action_Purge))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// The quarantine id the text names: the latest item for an empty text, the item taken from that
        /// path for a path, the id itself for an id in the vault; else an empty text.
        /// </summary>
        public static string Find(string text)
        {
            var records = All();
            if (string.IsNullOrEmpty(text))
                return records.Count == 0 ? string.Empty : records[records.Count - 1].quarantineId;
            if (Get(text) != null)
                return text;
            var match = records.LastOrDefault(r => string.Equals(OriginalPath(r), text, StringComparison.OrdinalIgnoreCase));
            return match == null ? string.Empty : match.quarantineId;
        }

        public static string OriginalPath(QuarantineRecord record)
        {
            var trace = record.traces.FirstOrDefault();
            return trace == null ? null : trace.dispValue;
        }

        private static bool Remove(string id, SBQuarantine_ActionEnum action)
        {
            if (!IsId(id))
                return false;
            lock (gate)
            {
                if (!File.Exists(RecordPath(id)))
                    return false;
                File.Delete(RecordPath(id));
                if (File.Exists(DataPath(id)))
                    File.Delete(DataPath(id));
            }
            OnChanged(id, action, SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted);
            return true;
        }

        private static string SafeName(string name)
        {
            var safe = new string((name ?? string.Empty).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            return safe.Length == 0 ? "quarantined" : safe;
        }

        private static bool IsId(string id)
        {
            Guid ignored;
            return !string.IsNullOrEmpty(id) && Guid.TryParse(id, out ignored);
        }

        private static string RecordPath(string id)
        {
            return Path.Combine(Folder, id + ".xml");
        }

        private static string DataPath(string id)
        {
            return Path.Combine(Folder, id + ".bin");
        }

        private static void OnChanged(string id, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum result)
        {
            var handler = Changed;
            if (handler != null)
                handler(id, action, result);
        }
    }
}
