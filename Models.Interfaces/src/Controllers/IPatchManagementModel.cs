// The patch management settings, the last patch scan and the hidden patches.
using System.Collections.Generic;
using DataModel.Controllers.PatchManagement;
using ZENVIVIO.Consumer.Schemas.LanGuardConfig;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

namespace Models.Interfaces.Controllers
{
    public interface IPatchManagementModel : IConfigurable
    {
        /// <summary>
        /// Both counts are read-only uints.
        /// </summary>
        uint AvailableUpdatesCount { get; }

        List<LanGuardConfigHiddenUpdate> HiddenPatches { get; }

        uint HiddenPatchesCount { get; }

        SystemUpdateScanResults LastScanResults { get; }

        uint ScanInterval { get; set; }

        bool ShouldAutomaticallyInstallUpdates { get; set; }

        /// <summary>
        /// ScanState comes from DataModel.Controllers.PatchManagement.
        /// </summary>
        ScanState State { get; }

        UpdateCounts UpdateCounts { get; }

        WindowsUpdateSettings WindowsUpdateSettings { get; }

        void EnableWindowsUpdate();

        /// <summary>
        /// Hiding takes an id and a name, while RestorePatch needs only the id.
        /// </summary>
        void HidePatch(string id, string name);

        void RemediateScanResults();

        void RestorePatch(string id);
    }
}
