using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Infrastructure;
using Infrastructure.History;
using Interfaces.ScanControl;
using Interfaces.Service;
using log4net;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Models
{
    /// <summary>
    /// Base for the history models that only read what the service writes: each record is one XML
    /// file of type K in a folder of the service's application folder. Records that arrive while the
    /// program runs are added by the subclasses from the aggregator's events. Clearing purges the
    /// history of EventType through the scanner.
    /// </summary>
    public abstract class HistoryReaderOnlyModel<T, K> : HistoryModel<T, K>
        where T : class
        where K : class
    {
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); // ReSharper disable once StaticFieldInGenericType

        /// <summary>
        /// Purges the history of this type and empties the list.
        /// </summary>
        [Dependency]
        public IScanControl ScanControl { get; set; }

        /// <summary>
        /// The service, whose application folder holds the history folders.
        /// </summary>
        [Dependency]
        public IServiceController ServiceController { get; set; }

        /// <summary>
        /// The history type the service keeps these records under.
        /// </summary>
        protected abstract SBScanControl_HistoryTypeEnum EventType { get; }

        /// <summary>
        /// The folder the files are read from, or null while the service is not known.
        /// </summary>
        protected string HistoryFolder
        {
            get { return ServiceController != null ? Path.Combine(ServiceController.ApplicationFolder, GetHistoryFolderName()) : null; }
        }

        public void ClearAll()
        {
            ScanControl.PurgeHistory(EventType);
            ClearRecords();
        }

        /// <summary>
        /// The file pattern of the history files, e.g. "SBHIPSEvent*.xml".
        /// </summary>
        protected abstract string GetFilter();

        protected virtual string GetHistoryFolderName()
        {
            return Resources.HistoryFolderName;
        }

        /// <summary>
        /// Whether a file the filter found holds records of this model.
        /// </summary>
        protected abstract bool IsMatch(string filePath);

        /// <summary>
        /// Reads the files in name order, which is their date order. A greedy load runs for a caller
        /// that reads the list afterwards, so it raises no change per record; a background load
        /// raises one per record. A file that cannot be read is skipped.
        /// </summary>
        protected override void PopulateHistory(bool greedyLoad = false)
        {
            var folder = HistoryFolder;
            if (folder == null || !Directory.Exists(folder))
                return;

            foreach (var file in Directory.GetFiles(folder, GetFilter()).Where(IsMatch).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                K record;
                try
                {
                    record = XmlUtils.DeserializeFromFile<K>(file);
                }
                catch (Exception ex)
                {
                    log.WarnFormat("Skipped history file {0}: {1}", file, ex.Message);
                    continue;
                }

                if (record != null && !HasRecords(r => Exists(record, r)))
                    AddRecord(record, !greedyLoad);
            }
        }
    }
}
