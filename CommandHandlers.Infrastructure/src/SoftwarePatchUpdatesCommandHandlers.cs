/*
 * Connects the application's patch commands to an injected patch management service and gates them
 * on a single idle flag. The commands are wired in the constructor, before any dependency is
 * injected. Their can-execute checks return false while the service is missing. The idle flag goes
 * false as soon as a check or install is launched. After that, each state-changed event from the
 * aggregator sets it, and only Idle makes it true.
 */
#region Using
using DataModel.Controllers.PatchManagement;
using Infrastructure;
using Interfaces.PatchManagement;
using Microsoft.Practices.Prism.Events;
using Unity;
using System;
#endregion

namespace CommandHandlers.Infrastructure
{
    public sealed class SoftwarePatchUpdatesCommandHandlers : Singleton<SoftwarePatchUpdatesCommandHandlers>
    {
        #region Variables
        private IPatchManagement patchManagement;
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Starts true so checking for updates is enabled as soon as the service is injected.
        /// </summary>
        private bool isIdle = true;
        #endregion

        #region Properties
        [Dependency]
        public IEventAggregator EventAggregator
        {
            // Write-only for injection; each different aggregator set gets its own subscription to
            // the state-changed event.
            set
            {
                if (value != eventAggregator)
                {
                    eventAggregator = value;

                    eventAggregator.GetEvent<Events.PatchManagement.StateChangedEvent>().Subscribe(PatchManagementStateChanged);
                }
            }
        }

        [Dependency]
        public IPatchManagement PatchManagement
        {
            set
            {
                if (value != patchManagement)
                {
                    patchManagement = value;
                }
            }
        }
        #endregion

        #region Constructor
        private SoftwarePatchUpdatesCommandHandlers()
        {
            InitializeCommandHandlers();
        }
        #endregion

        #region Methods
        public static SoftwarePatchUpdatesCommandHandlers GetInstance()
        {
            return Instance;
        }
        #endregion

        #region Event Handlers
        private bool CanExecuteInstallPatchesCommand(object parameter)
        {
            // The null checks short-circuit before UpdateCount is read; when idle, an UpdateCount
            // of 3 enables install and 0 disables it.
            return (null != patchManagement && null != patchManagement.UpdateCounts && isIdle && 0 < patchManagement.UpdateCounts.UpdateCount);
        }

        /// <summary>
        /// Pending-patch management follows the install rule exactly; no execute handler is
        /// attached for it.
        /// </summary>
        private bool CanExecuteManagePendingPatchesCommand(object parameter)
        {
            return CanExecuteInstallPatchesCommand(parameter);
        }

        private void CancelSoftwarePatchUpdates(object parameter)
        {
            // isIdle is not reset here; it becomes true only when an Idle state event arrives.
            patchManagement.StopAllScans();
            patchManagement.StopAllRemediationOperations();
        }

        private bool CanExecuteCancelSoftwarePatchUpdates(object parameter)
        {
            return !isIdle;
        }

        private bool CanExecuteCheckForSoftwarePatchUpdates(object parameter)
        {
            return null != patchManagement && isIdle;
        }

        private void CheckForSoftwarePatchUpdates(object parameter)
        {
            // Without a service this does nothing and isIdle stays true.
            if (null != patchManagement)
            {
                isIdle = false;
                patchManagement.LaunchScan();
            }
        }

        private void InstallPatches(object parameter)
        {
            // Marked busy before remediation starts, so the install and check commands are
            // disabled while it runs.
            isIdle = false;

            patchManagement.RemediateScanResults();
        }

        private void PatchManagementStateChanged(StateEnum e)
        {
            // Any state other than Idle counts as busy, which enables cancel and disables check
            // and install.
            isIdle = (e == StateEnum.Idle);
        }
        #endregion

        #region Private Methods
        private void InitializeCommandHandlers()
        {
            ControllerCommands.ApplicationCommands.CancelSoftwarePatchUpdates.CanExecuteHandler += CanExecuteCancelSoftwarePatchUpdates;
            ControllerCommands.ApplicationCommands.CancelSoftwarePatchUpdates.ExecuteHandler += CancelSoftwarePatchUpdates;

            ControllerCommands.ApplicationCommands.ManagePendingPatches.CanExecuteHandler += CanExecuteManagePendingPatchesCommand;
        
            ControllerCommands.ApplicationCommands.CheckForSoftwarePatchUpdates.CanExecuteHandler += CanExecuteCheckForSoftwarePatchUpdates;
            ControllerCommands.ApplicationCommands.CheckForSoftwarePatchUpdates.ExecuteHandler += CheckForSoftwarePatchUpdates;
            
            ControllerCommands.ApplicationCommands.InstallPatches.CanExecuteHandler += CanExecuteInstallPatchesCommand;
            ControllerCommands.ApplicationCommands.InstallPatches.ExecuteHandler += InstallPatches;
        }
        #endregion
    }
}
