/*
 * Contract for patch management. LaunchScan starts a scan for missing patches, and State and
 * StateChanged report on it. Remediation either deploys the named patches or works from scan
 * results, the latest ones or those at a given path. Definition and product versions, update
 * counts and Windows Update settings are read-only.
 */
using System;
using DataModel.Controllers.PatchManagement;

namespace Interfaces.PatchManagement
{
    /// <summary>
    /// The service's patch management: its scans for missing patches, their remediation and the
    /// Windows Update settings.
    /// </summary>
    public interface IPatchManagement : IConfigurable<string>
    {
        DefinitionsVersion DefinitionsVersion { get; }

        string LastScanResultsPath { get; }

        ScanState State { get; }

        UpdateCounts UpdateCounts { get; }

        ProductVersion Version { get; }

        WindowsUpdateSettings WindowsUpdateSettings { get; }

        event EventHandler<StateEventArgs> StateChanged;

        void EnableWindowsUpdate();

        void LaunchScan();

        void LaunchScanPostRemediation();

        void RemediatePatches(string patchesToDeploy);

        void RemediateScanResults();

        void RemediateScanResults(string pathToScanResults);

        void StopAllRemediationOperations();

        void StopAllScans();
    }
}
