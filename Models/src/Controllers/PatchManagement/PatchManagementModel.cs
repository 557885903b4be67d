using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataModel.Controllers.PatchManagement;
using Events.PatchManagement;
using Infrastructure;
using Interfaces.PatchManagement;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Unity;
using ZENVIVIO.Consumer.Schemas.LanGuardConfig;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

namespace Models.Controllers.PatchManagement
{
    /// <summary>
    /// The patch management settings, read from and saved through PatchManagement, the patches the
    /// last patch scan found and the patches the user hid. A patch scan's results are read when
    /// first asked for after the scanner's state changed.
    /// </summary>
    public sealed class PatchManagementModel : ConfigurableBaseModel<PatchManagementModel, LanGuardConfig>, IPatchManagementModel
    {
        private IEventAggregator eventAggregator;
        private SystemUpdateScanResults lastScanResults;
        private IPatchManagement patchManagement;

        private PatchManagementModel()
        {
        }

        /// <summary>
        /// The patches of the last scan still missing (status 0) that are not hidden.
        /// </summary>
        public uint AvailableUpdatesCount
        {
            get { return (uint)MissingPatches.Count(u => !IsHidden(u.ID)); }
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var previous = eventAggregator;
                    eventAggregator = value;

                    if (previous == null)
                    {
                        eventAggregator.GetEvent<ConfigurationChangedEvent>().Subscribe(o => ReadConfiguration());
                        eventAggregator.GetEvent<StateChangedEvent>().Subscribe(o => lastScanResults = null);
                    }
                }
            }
        }

        public List<LanGuardConfigHiddenUpdate> HiddenPatches
        {
            get { return configuration != null ? configuration.HiddenUpdates : null; }
        }

        /// <summary>
        /// The patches of the last scan still missing that are hidden.
        /// </summary>
        public uint HiddenPatchesCount
        {
            get { return (uint)MissingPatches.Count(u => IsHidden(u.ID)); }
        }

        /// <summary>
        /// The results of the last patch scan, null when there are none. The patches' actions may be
        /// changed in place before RemediateScanResults.
        /// </summary>
        public SystemUpdateScanResults LastScanResults
        {
            get
            {
                if (lastScanResults == null && patchManagement != null)
                {
                    var path = patchManagement.LastScanResultsPath;
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        lastScanResults = XmlUtils.DeserializeFromFile<SystemUpdateScanResults>(path);
                }

                return lastScanResults;
            }
        }

        [Dependency]
        public IPatchManagement PatchManagement
        {
            set
            {
                if (value != patchManagement)
                {
                    var previous = patchManagement;
                    patchManagement = value;

                    if (previous == null) ReadConfiguration();
                }
            }
        }

        /// <summary>
        /// Hours between patch scans; 0 turns patch scanning off.
        /// </summary>
        public uint ScanInterval
        {
            get { return configuration != null ? configuration.ScanInterval : 0; }
            set
            {
                if (configuration != null && value != configuration.ScanInterval)
                {
                    configuration.ScanInterval = value;
                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        public bool ShouldAutomaticallyInstallUpdates
        {
            get { return configuration != null && configuration.AutoRemediate; }
            set
            {
                if (configuration != null && value != configuration.AutoRemediate)
                {
                    configuration.AutoRemediate = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Null before the patch scanner is known.
        /// </summary>
        public ScanState State
        {
            get { return patchManagement != null ? patchManagement.State : null; }
        }

        public UpdateCounts UpdateCounts
        {
            // Before the model is built up (an edition without patches) there is nothing to count.
            get { return patchManagement != null ? patchManagement.UpdateCounts : new UpdateCounts(0, 0, 0, 0, 0); }
        }

        public WindowsUpdateSettings WindowsUpdateSettings
        {
            get { return patchManagement.WindowsUpdateSettings; }
        }

        private IEnumerable<SystemUpdateScanResultsUpdatesUpdate> MissingPatches
        {
            get
            {
                var results = LastScanResults;
                return results != null && results.Updates != null && results.Updates.Update != null
                    ? results.Updates.Update.Where(u => (int)Status.None == u.Status)
                    : Enumerable.Empty<SystemUpdateScanResultsUpdatesUpdate>();
            }
        }

        public void EnableWindowsUpdate()
        {
            patchManagement.EnableWindowsUpdate();
        }

        /// <summary>
        /// Hides the patch from the lists and the counts; hiding it again changes nothing.
        /// </summary>
        public void HidePatch(string id, string name)
        {
            if (!IsHidden(id))
            {
                configuration.HiddenUpdates.Add(new LanGuardConfigHiddenUpdate { ID = id });
                SaveConfiguration();
            }
        }

        /// <summary>
        /// Hands the last scan's results, with the actions chosen for its patches, to the patch
        /// scanner to act on. They are written under the results file's name to the temp folder.
        /// </summary>
        public void RemediateScanResults()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetFileName(patchManagement.LastScanResultsPath));

            XmlUtils.SaveDocument(LastScanResults, path, true);
            patchManagement.RemediateScanResults(path);
        }

        public void RestorePatch(string id)
        {
            if (configuration.HiddenUpdates.RemoveAll(h => h.ID == id) != 0)
                SaveConfiguration();
        }

        protected sealed override string GetConfiguration()
        {
            return patchManagement != null ? patchManagement.Configuration : null;
        }

        protected sealed override void SaveConfiguration()
        {
            configuration.DefaultConfig = false;
            patchManagement.Configuration = XmlUtils.Serialize(configuration, true, true);
        }

        private bool IsHidden(string id)
        {
            return HiddenPatches != null && HiddenPatches.Any(h => h.ID == id);
        }
    }
}
