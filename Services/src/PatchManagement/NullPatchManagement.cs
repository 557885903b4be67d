using System;
using DataModel.Controllers.PatchManagement;
using Infrastructure;
using Interfaces;
using Interfaces.PatchManagement;
using Infrastructure.Logging;

namespace Services.Controllers.PatchManagement
{
    public class NullPatchManagement : Infrastructure.Singleton<NullPatchManagement>, IPatchManagement, IConfigurable<string>
    {
        private NullPatchManagement() { }

        public DefinitionsVersion DefinitionsVersion { get; set; }
        public string LastScanResultsPath { get; set; }
        public ScanState State { get; set; }
        public UpdateCounts UpdateCounts { get; set; }
        public ProductVersion Version { get; set; }
        public WindowsUpdateSettings WindowsUpdateSettings { get; set; }

        public void EnableWindowsUpdate()
        {
        }
        
        /// <summary>
        /// Handlers are accepted and dropped, so subscribing never fails and no handler is ever
        /// invoked; ConfigurationChanged below behaves the same way.
        /// </summary>
        public event EventHandler<StateEventArgs> StateChanged { add { } remove { } }
        public void LaunchScan()
        {
        }
        public void LaunchScanPostRemediation()
        {
        }
        public void RemediatePatches(string patchesToDeploy)
        {
        }
        public void RemediateScanResults()
        {
        }
        public void RemediateScanResults(string pathToScanResults)
        {
        }
        public void StopAllRemediationOperations()
        {
        }
        public void StopAllScans()
        {
        }
        /// <summary>
        /// Setting this raises nothing, since ConfigurationChanged keeps no handlers.
        /// </summary>
        public string Configuration { get; set; }
        public event EventHandler ConfigurationChanged { add { } remove { } }
    }
}
