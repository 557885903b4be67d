/*
 * Connects the overview-level ApplicationCommands to dialogs and forwards many others to existing
 * commands. The private constructor runs InitializeCommandHandlers. It attaches can-execute and
 * execute handlers for custom scan, scan results and second scan. It then makes each of a group of
 * commands execute a ViewCommands or ApplicationCommands counterpart with the same parameter. The
 * forwarding commands receive only execute handlers here, so this class sets no can-execute rule
 * for them. The scan results dialog is queued on the UI dispatcher at idle priority instead of
 * being shown at once.
 */
using System;
using System.Linq;
using System.Windows;

using Infrastructure;
using Commanding;
using Infrastructure.UserInterface.Utils;

using Views.Application.Overview;
using Views.Application.Overview.ScanResults;
using System.Reflection;
using Views.Application.Overview.ManageScheduledScans;
using ControllerCommands;

namespace Views.CommandHandlers
{
    public sealed class ApplicationCommandHandlers : Singleton<ApplicationCommandHandlers>
    {
        #region Constructors

        /// <summary>
        /// Private. The wiring below runs when Singleton&lt;T&gt; constructs the instance, which
        /// GetInstance reaches.
        /// </summary>
        private ApplicationCommandHandlers()
        {
            // Initialize Command Handlers
            InitializeCommandHandlers();
        }

        #endregion

        #region Singleton

        public static ApplicationCommandHandlers GetInstance()
        {
            return Singleton<ApplicationCommandHandlers>.Instance;
        }

        #endregion Singleton

        // All events for this class are started here.  This class handles events from the Views.
        #region Event Handlers

        [Obfuscation(Exclude = false)]
        private static bool CanExecuteShowScanResultsCommand(object parameter)
        {
            // Returns true for any parameter, as do the custom scan and second scan checks.
            return true;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteCustomScanCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        private void CustomScanCommandExecuted(object parameter)
        {
            // The parameter is ignored, and the dialog gets no data.
            Utils.ShowDialog<CustomScanView>(null, null);
        }

        [Obfuscation(Exclude = false)]
        private static void ShowScanResultsExecuted(object parameter)
        {
            // Application.Current's dispatcher belongs to the UI thread, so the dialog is created
            // on that thread.
            var currentDispatcher = System.Windows.Application.Current.Dispatcher;
            // BeginInvoke returns immediately, so the command finishes before the dialog opens.
            // SystemIdle priority lets input, rendering and other queued dispatcher work run
            // first.
            currentDispatcher.BeginInvoke(new Action(() => { Utils.ShowDialog<ScanResultsView>(null, null); }), System.Windows.Threading.DispatcherPriority.SystemIdle);
        }

        private bool CanExecuteShowSecondScanCommand(object parameter)
        {
            return true;
        }

        private void ShowSecondScanExecuted(object parameter)
        {
            // The parameter is ignored, and the dialog gets no data.
            Utils.ShowDialog<SecondScanView>(null, null);
        }
        #endregion

        /// <summary>
        /// Initialize Command Handlers
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void InitializeCommandHandlers()
        {
            // Each += adds a delegate to the shared command. If this method ran again, the
            // handlers would be attached twice.
            ApplicationCommands.CustomScan.CanExecuteHandler += CanExecuteCustomScanCommand;
            ApplicationCommands.CustomScan.ExecuteHandler += CustomScanCommandExecuted;

            ApplicationCommands.ShowScanResults.CanExecuteHandler += CanExecuteShowScanResultsCommand;
            ApplicationCommands.ShowScanResults.ExecuteHandler += ShowScanResultsExecuted;

            ApplicationCommands.ShowSecondScan.CanExecuteHandler += CanExecuteShowSecondScanCommand;
            ApplicationCommands.ShowSecondScan.ExecuteHandler += ShowSecondScanExecuted;

            // The screens that the start's words name open through the commands that show them.
            ApplicationCommands.ShowScanHistory.ExecuteHandler += o => Commands.ViewCommands.AntivirusHistory.Execute(o);
            // Both this line and the scan history line above forward to
            // ViewCommands.AntivirusHistory, so the two entries open the same history dialog.
            ApplicationCommands.ShowActiveProtectionHistory.ExecuteHandler += o => Commands.ViewCommands.AntivirusHistory.Execute(o);
            ApplicationCommands.ShowEmailHistory.ExecuteHandler += o => Commands.ViewCommands.EmailHistory.Execute(o);
            // The parameter o is passed through unchanged, so the target command sees exactly what
            // the caller supplied.
            ApplicationCommands.ShowSystemHistory.ExecuteHandler += o => Commands.ViewCommands.UpdateHistory.Execute(o);
            ApplicationCommands.ManageAllowed.ExecuteHandler += o => Commands.ViewCommands.ManageAllowedItems.Execute(o);
            ApplicationCommands.ManageBlocked.ExecuteHandler += o => Commands.ViewCommands.ManageWebsites.Execute(o);
            // Purchase and extend subscription map to the Upgrade and RenewSubscription view
            // commands respectively.
            ApplicationCommands.ShowPurchaseSubscription.ExecuteHandler += o => Commands.ViewCommands.Upgrade.Execute(o);
            ApplicationCommands.ShowExtendSubscription.ExecuteHandler += o => Commands.ViewCommands.RenewSubscription.Execute(o);
            ApplicationCommands.ShowSocialWatch.ExecuteHandler += o => Commands.ViewCommands.SocialWatchHistory.Execute(o);
            ApplicationCommands.ShowSocialWatchThreatsFound.ExecuteHandler += o => Commands.ViewCommands.SocialWatchScanResults.Execute(o);
            // These last two forward within ApplicationCommands itself, to the patch management
            // and install commands, not to ViewCommands.
            ApplicationCommands.ShowSystemUpdateManager.ExecuteHandler += o => ApplicationCommands.ManagePendingPatches.Execute(o);
            ApplicationCommands.ShowSystemUpdateApply.ExecuteHandler += o => ApplicationCommands.InstallPatches.Execute(o);
        }
    }
}
