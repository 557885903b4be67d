/*
 * Holds one program-wide RelayCommand per application action, so any code can reach the same
 * command object through a static property. Each private static field gets its own new
 * RelayCommand from its initializer. The runtime runs that initializer once, before any of these
 * fields is first read, and each public property only returns its field. No property has a setter
 * and nothing in the class assigns a field again, so every read of a property yields the same
 * reference for the life of the program. The class attaches no behaviour to any command; whatever
 * a command runs is supplied by code outside it.
 */
using Commanding;

namespace ControllerCommands
{
    /// <summary>
    /// Being static, the class cannot be instantiated and its fields belong to the type, so there
    /// is one set of these commands per application domain rather than one per window or view.
    /// </summary>
    public static class ApplicationCommands
    {
        /// <summary>
        /// The field name lacks the Command suffix the others carry, but it backs the
        /// ShowSecondScan property exactly as the other fields back theirs.
        /// </summary>
        private static RelayCommand showSecondScan = new RelayCommand();

        private static RelayCommand aboutCommand = new RelayCommand();

        /// <summary>
        /// Each cancel command is a separate instance from the matching check or scan command, so
        /// attaching behaviour to CheckForDefinitionUpdates leaves CancelDefinitionUpdates
        /// untouched.
        /// </summary>
        private static RelayCommand cancelDefinitionUpdatesCommand = new RelayCommand();

        private static RelayCommand cancelPatchActionsCommand = new RelayCommand();

        private static RelayCommand cancelScanForProblemsCommand = new RelayCommand();

        private static RelayCommand cancelSoftwarePatchUpdatesCommand = new RelayCommand();

        private static RelayCommand cancelSoftwareUpdatesCommand = new RelayCommand();

        /// <summary>
        /// CancelUpdates is its own object, distinct from the three narrower cancel commands above
        /// it; holding a reference to it gives no access to them.
        /// </summary>
        private static RelayCommand cancelUpdatesCommand = new RelayCommand();

        private static RelayCommand checkForDefinitionUpdatesCommand = new RelayCommand();

        private static RelayCommand checkForSoftwarePatchUpdatesCommand = new RelayCommand();

        private static RelayCommand checkForSoftwareUpdatesCommand = new RelayCommand();

        /// <summary>
        /// CheckForUpdates and the three narrower check commands are four different objects, so a
        /// reference comparison always tells them apart.
        /// </summary>
        private static RelayCommand checkForUpdatesCommand = new RelayCommand();

        private static RelayCommand customScanCommand = new RelayCommand();

        private static RelayCommand doneWithScheduledScansCommand = new RelayCommand();

        private static RelayCommand installPatchesCommand = new RelayCommand();

        private static RelayCommand installPendingSoftwareUpdatesCommand = new RelayCommand();

        private static RelayCommand loadDefinitionUpdatesCommand = new RelayCommand();

        /// <summary>
        /// Allowed and blocked management get two independent instances even though their names
        /// mirror each other.
        /// </summary>
        private static RelayCommand manageAllowedCommand = new RelayCommand();

        private static RelayCommand manageBlockedCommand = new RelayCommand();

        private static RelayCommand managePendingPatchesCommand = new RelayCommand();

        private static RelayCommand navigateToAdvancedCommand = new RelayCommand();

        private static RelayCommand navigateToOverviewCommand = new RelayCommand();

        private static RelayCommand navigateToUpdatesCommand = new RelayCommand();

        /// <summary>
        /// Pause, resume and cancel for the scan are three unconnected instances; the class keeps
        /// no state linking them, so any rule about which may follow which lives outside it.
        /// </summary>
        private static RelayCommand pauseScanForProblemsCommand = new RelayCommand();

        private static RelayCommand performPatchActionsCommand = new RelayCommand();

        private static RelayCommand reApplyDefinitionUpdatesCommand = new RelayCommand();

        private static RelayCommand resumeScanForProblemsCommand = new RelayCommand();

        private static RelayCommand setBetaVendorCommand = new RelayCommand();

        private static RelayCommand scanForProblemsCommand = new RelayCommand();

        private static RelayCommand showActiveProtectionHistoryCommand = new RelayCommand();

        private static RelayCommand showEmailHistoryCommand = new RelayCommand();

        private static RelayCommand showExtendSubscriptionCommand = new RelayCommand();

        private static RelayCommand showPurchaseSubscriptionCommand = new RelayCommand();

        private static RelayCommand showScanResultsCommand = new RelayCommand();

        private static RelayCommand showScanHistoryCommand = new RelayCommand();

        private static RelayCommand showSocialWatchCommand = new RelayCommand();

        private static RelayCommand showSocialWatchThreatsFoundCommand = new RelayCommand();

        private static RelayCommand showSystemHistoryCommand = new RelayCommand();

        private static RelayCommand showSystemUpdateApplyCommand = new RelayCommand();

        private static RelayCommand showSystemUpdateManagerCommand = new RelayCommand();

        /// <summary>
        /// Returns the field with no null check; the field is only ever set by its initializer to a
        /// new object, so the result is never null.
        /// </summary>
        public static RelayCommand ShowSecondScan
        {
            get { return showSecondScan; }
        }

        public static RelayCommand About
        {
            get { return aboutCommand; }
        }

        public static RelayCommand CancelDefinitionUpdates
        {
            get { return cancelDefinitionUpdatesCommand; }
        }

        public static RelayCommand CancelPatchActions
        {
            get { return cancelPatchActionsCommand; }
        }

        public static RelayCommand CancelScanForProblems
        {
            get { return cancelScanForProblemsCommand; }
        }

        public static RelayCommand CancelSoftwarePatchUpdates
        {
            get { return cancelSoftwarePatchUpdatesCommand; }
        }

        public static RelayCommand CancelSoftwareUpdates
        {
            get { return cancelSoftwareUpdatesCommand; }
        }

        public static RelayCommand CancelUpdates
        {
            get { return cancelUpdatesCommand; }
        }

        /// <summary>
        /// Every getter below follows this shape: one read of its own field, no locking and no lazy
        /// creation, because the runtime already guarantees the initializer ran once, even if
        /// several threads touch the class at the same time.
        /// </summary>
        public static RelayCommand CheckForDefinitionUpdates
        {
            get { return checkForDefinitionUpdatesCommand; }
        }

        public static RelayCommand CheckForSoftwarePatchUpdates
        {
            get { return checkForSoftwarePatchUpdatesCommand; }
        }

        public static RelayCommand CheckForSoftwareUpdates
        {
            get { return checkForSoftwareUpdatesCommand; }
        }

        public static RelayCommand CheckForUpdates
        {
            get { return checkForUpdatesCommand; }
        }

        public static RelayCommand CustomScan
        {
            get { return customScanCommand; }
        }

        public static RelayCommand DoneWithScheduledScans
        {
            get { return doneWithScheduledScansCommand; }
        }

        public static RelayCommand InstallPatches
        {
            get { return installPatchesCommand; }
        }

        public static RelayCommand InstallPendingSoftwareUpdates
        {
            get { return installPendingSoftwareUpdatesCommand; }
        }

        public static RelayCommand LoadDefinitionUpdates
        {
            get { return loadDefinitionUpdatesCommand; }
        }

        /// <summary>
        /// The three navigation commands sit between LoadDefinitionUpdates and ManageAllowed here,
        /// although their fields are declared after the manage fields; property order has no effect
        /// because each getter names its own field.
        /// </summary>
        public static RelayCommand NavigateToAdvanced
        {
            get { return navigateToAdvancedCommand; }
        }

        public static RelayCommand NavigateToOverview
        {
            get { return navigateToOverviewCommand; }
        }

        public static RelayCommand NavigateToUpdates
        {
            get { return navigateToUpdatesCommand; }
        }

        public static RelayCommand ManageAllowed
        {
            get { return manageAllowedCommand; }
        }

        public static RelayCommand ManageBlocked
        {
            get { return manageBlockedCommand; }
        }

        public static RelayCommand ManagePendingPatches
        {
            get { return managePendingPatchesCommand; }
        }

        /// <summary>
        /// Returns the pause instance, not the one behind ResumeScanForProblems or
        /// CancelScanForProblems, even though all three concern the same scan.
        /// </summary>
        public static RelayCommand PauseScanForProblems
        {
            get { return pauseScanForProblemsCommand; }
        }

        public static RelayCommand PerformPatchActions
        {
            get { return performPatchActionsCommand; }
        }

        public static RelayCommand ReApplyDefinitionUpdates
        {
            get { return reApplyDefinitionUpdatesCommand; }
        }

        public static RelayCommand ResumeScanForProblems
        {
            get { return resumeScanForProblemsCommand; }
        }

        /// <summary>
        /// SetBetaVendor is listed out of the alphabetical order the other properties mostly keep;
        /// moving it changes nothing, since lookup is by name.
        /// </summary>
        public static RelayCommand SetBetaVendor
        {
            get { return setBetaVendorCommand; }
        }

        public static RelayCommand ScanForProblems
        {
            get { return scanForProblemsCommand; }
        }

        public static RelayCommand ShowActiveProtectionHistory
        {
            get { return showActiveProtectionHistoryCommand; }
        }

        public static RelayCommand ShowEmailHistory
        {
            get { return showEmailHistoryCommand; }
        }

        public static RelayCommand ShowExtendSubscription
        {
            get { return showExtendSubscriptionCommand; }
        }

        public static RelayCommand ShowPurchaseSubscription
        {
            get { return showPurchaseSubscriptionCommand; }
        }

        /// <summary>
        /// ShowScanHistory is declared before ShowScanResults here, the reverse of their fields,
        /// with no effect on which instance each returns.
        /// </summary>
        public static RelayCommand ShowScanHistory
        {
            get { return showScanHistoryCommand; }
        }

        public static RelayCommand ShowScanResults
        {
            get { return showScanResultsCommand; }
        }

        public static RelayCommand ShowSocialWatch
        {
            get { return showSocialWatchCommand; }
        }

        public static RelayCommand ShowSocialWatchThreatsFound
        {
            get { return showSocialWatchThreatsFoundCommand; }
        }

        public static RelayCommand ShowSystemHistory
        {
            get { return showSystemHistoryCommand; }
        }

        public static RelayCommand ShowSystemUpdateApply
        {
            get { return showSystemUpdateApplyCommand; }
        }

        /// <summary>
        /// Like every property in this class, it hands out the shared instance, so state kept
        /// inside the command object is seen by every caller.
        /// </summary>
        public static RelayCommand ShowSystemUpdateManager
        {
            get { return showSystemUpdateManagerCommand; }
        }
    }
}
