/*
 * Turns the parsed command line into command executions. Each set switch maps to one application
 * command, and the commands run in the fixed order below, so several switches together run several
 * commands in turn. The private Execute asks CanExecute with the same parameter first and skips
 * the command without a word when it refuses.
 */
using ControllerCommands;
using DataModel.Controllers.ScanControl;

namespace Zenvivio
{
    /// <summary>
    /// Executes the commands that the start's switches and words name, each only when it can execute.
    /// </summary>
    internal static class StartupCommands
    {
        internal static void Execute(CommandLineArgumentParser arguments)
        {
            // This is the only switch that passes text taken from the command line, its BetaVendor
            // value.
            if (arguments.SetBetaVendor)
                Execute(ApplicationCommands.SetBetaVendor, arguments.BetaVendor);
            // The scan type is passed through ToString, so the command receives a string and not
            // the ScanType value itself.
            if (arguments.IsRightClickScan)
                Execute(ApplicationCommands.ScanForProblems, ScanType.RightClick.ToString());
            if (arguments.ShowScanResults)
                Execute(ApplicationCommands.ShowScanResults, null);
            if (arguments.ShowScanHistory)
                Execute(ApplicationCommands.ShowScanHistory, null);
            if (arguments.ShowActiveProtectionHistory)
                Execute(ApplicationCommands.ShowActiveProtectionHistory, null);
            if (arguments.ShowEmailHistory)
                Execute(ApplicationCommands.ShowEmailHistory, null);
            if (arguments.ShowSystemHistory)
                Execute(ApplicationCommands.ShowSystemHistory, null);
            if (arguments.ManageAllowed)
                Execute(ApplicationCommands.ManageAllowed, null);
            if (arguments.ManageBlocked)
                Execute(ApplicationCommands.ManageBlocked, null);
            if (arguments.ShowPurchaseSubscription)
                Execute(ApplicationCommands.ShowPurchaseSubscription, null);
            if (arguments.ShowExtendSubscription)
                Execute(ApplicationCommands.ShowExtendSubscription, null);
            if (arguments.ShowSocialWatch)
                Execute(ApplicationCommands.ShowSocialWatch, null);
            if (arguments.ShowSocialWatchThreatsFound)
                Execute(ApplicationCommands.ShowSocialWatchThreatsFound, null);
            // Like the right-click scan, this switch maps to a command whose name differs from its
            // own, CheckForUpdates.
            if (arguments.ShowThreatDefinitionsUpdateProgress)
                Execute(ApplicationCommands.CheckForUpdates, null);
            if (arguments.ShowSystemUpdateManager)
                Execute(ApplicationCommands.ShowSystemUpdateManager, null);
            if (arguments.ShowSystemUpdateApply)
                Execute(ApplicationCommands.ShowSystemUpdateApply, null);
        }

        private static void Execute(Commanding.RelayCommand command, object parameter)
        {
            // A command that cannot execute is skipped without any message, so its switch has no
            // effect at start.
            if (command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
