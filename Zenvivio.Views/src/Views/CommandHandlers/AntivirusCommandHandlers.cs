/*
 * Wires the antivirus view commands to handlers that open modal dialogs, and builds the relay
 * commands that open the scheduled-scan and second-layer-scan dialogs. The private constructor
 * runs InitializeCommandHandlers, which attaches can-execute and execute delegates to the shared
 * ViewCommands objects. Until an instance is created, this class has added no handlers and
 * AddOrEditScheduledScanCommand stays null. Most handlers ignore their parameter and show a dialog
 * with no data. Enabling active protection first asks the antivirus view model for incompatible
 * installed programs. It proceeds only when none are found or the user confirms in a dialog.
 */
using System.Linq;
using Infrastructure;
using Commanding;
using Views.Application.Advanced.Antivirus.AntivirusHistory;
using Views.Application.Advanced.Antivirus.AlwaysAllowed;
using Views.Application.Advanced.Antivirus.FileTypesToWatch;
using Views.Application.Advanced.Antivirus.IgnoredItems;
using Views.Application.Advanced.Antivirus.Quarantine;
using ViewModels.Application.Advanced.Antivirus;
using Views.Application.Advanced.Antivirus;
using Views.Application.Advanced.Firewall.ManageWebsites;
using Views.Application.Overview;
using Commands;
using Views.Application.Overview.ManageScheduledScans;
using ViewModels.Application.Overview.ManageScheduledScans;
using ViewModels.Application.Overview;
using Infrastructure.UserInterface.Utils;
using System.Windows;

namespace Views.CommandHandlers
{
    public sealed class AntivirusCommandHandlers : Singleton<AntivirusCommandHandlers>
    {
        #region Constructors

        /// <summary>
        /// Private, so the instance comes through Singleton&lt;T&gt;. Creating it is what attaches
        /// every handler below, so until then these commands get nothing from this class.
        /// </summary>
        private AntivirusCommandHandlers()
        {
            // Initialize Command Handlers
            InitializeCommandHandlers();
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Returns the shared instance. The first access constructs it, and construction is the
        /// only place the command wiring runs.
        /// </summary>
        public static AntivirusCommandHandlers GetInstance()
        {
            return Singleton<AntivirusCommandHandlers>.Instance;
        }

        #endregion Singleton

        // All events for this class are started here.  This class handles events from the Views.
        #region Event Handlers

        private static void AntivirusHistory(object parameter)
        {
            // The command parameter is ignored, and the dialog receives neither a first argument
            // nor data.
            Utils.ShowDialog<AntivirusHistoryView>(null, null);
        }

        /// <summary>
        /// Returns true for any parameter, as do the other checks in this region except
        /// CanExecuteEnableActiveProtection, which asks the view model.
        /// </summary>
        private static bool CanExecuteAntivirusHistoryCommand(object parameter)
        {
            return true;
        }

        private bool CanExecuteFileTypesToWatchCommand(object parameter)
        {
            return true;
        }

        private bool CanExecuteManageAllowedItemsCommand(object parameter)
        {
            return true;
        }

        private bool CanExecuteManageWebSitesCommand(object parameter)
        {
            return true;
        }

        private bool CanExecuteManageIgnoredItemsCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageQuarantineCommand(object parameter)
        {
            return true;
        }

        private void FileTypesToWatch(object parameter)
        {
            Utils.ShowDialog<FileTypesToWatchView>(null, null);
        }

        private void ManageAllowedItems(object parameter)
        {
            Utils.ShowDialog<AlwaysAllowedView>(null, null);
        }

        private void ManageWebSites(object parameter)
        {
            Utils.ShowDialog<ManageWebsitesView>(null, null);
        }

        private void ManageIgnoredItems(object parameter)
        {
            Utils.ShowDialog<IgnoredItemsView>(null, null);
        }

        private static void ManageQuarantine(object parameter)
        {
            Utils.ShowDialog<QuarantineView>(null, null);
        }

        private void ExecuteEnableActiveProtection(object parameter)
        {
            // The Count of this list picks the path: warn first when it is non-empty, or enable
            // straight away when it is empty.
            var targetAvProducts = Singleton<AntivirusViewModel>.Instance.GetInstalledIncompatibleProgramsList();

            if (targetAvProducts.Count > 0)
            {
                // The list is passed as the dialog's data. Only a result of true counts as
                // confirmation; false or null skips enabling.
                var result = Utils.ShowDialog<IncompatibleProgramsView>(null, targetAvProducts);

                if (result.HasValue && result.Value)
                {
                    Singleton<AntivirusViewModel>.Instance.EnableActiveProtection();
                }
            }
            else
            {
                // Nothing incompatible was found, so protection is enabled without showing any
                // dialog.
                Singleton<AntivirusViewModel>.Instance.EnableActiveProtection();
            }
        }

        /// <summary>
        /// Unlike the other checks here, the enabled state follows the view model instead of always
        /// being true.
        /// </summary>
        private bool CanExecuteEnableActiveProtection(object obj)
        {
            return Singleton<AntivirusViewModel>.Instance.CanExecuteEnableActiveProtection();
        }
        #endregion

        /// <summary>
        /// Null until InitializeCommandHandlers assigns it during construction.
        /// </summary>
        public static RelayCommand AddOrEditScheduledScanCommand { get; private set; }

        /// <summary>
        /// Initialize Command Handlers
        /// </summary>
        void InitializeCommandHandlers()
        {
            // Each line subscribes with +=, adding to whatever delegates the shared command
            // already holds. Running this method again would add the same handlers a second time.
            ViewCommands.AntivirusHistory.CanExecuteHandler += CanExecuteAntivirusHistoryCommand;
            ViewCommands.AntivirusHistory.ExecuteHandler += AntivirusHistory;

            ViewCommands.EnableActiveProtection.ExecuteHandler += ExecuteEnableActiveProtection;
            ViewCommands.EnableActiveProtection.CanExecuteHandler += CanExecuteEnableActiveProtection;

            ViewCommands.FileTypesToWatch.CanExecuteHandler += CanExecuteFileTypesToWatchCommand;
            ViewCommands.FileTypesToWatch.ExecuteHandler += FileTypesToWatch;

            ViewCommands.ManageAllowedItems.CanExecuteHandler += CanExecuteManageAllowedItemsCommand;
            ViewCommands.ManageAllowedItems.ExecuteHandler += ManageAllowedItems;

            ViewCommands.ManageWebsites.CanExecuteHandler += CanExecuteManageWebSitesCommand;
            ViewCommands.ManageWebsites.ExecuteHandler += ManageWebSites;

            ViewCommands.ManageIgnoredItems.CanExecuteHandler += CanExecuteManageIgnoredItemsCommand;
            ViewCommands.ManageIgnoredItems.ExecuteHandler += ManageIgnoredItems;

            ViewCommands.ManageQuarantine.CanExecuteHandler += CanExecuteManageQuarantineCommand;
            ViewCommands.ManageQuarantine.ExecuteHandler += ManageQuarantine;

            // This is a plain assignment, not a subscription, so it replaces any command
            // previously stored in this ViewCommands property.
            ViewCommands.SecondLayerScanInProgressCommand = new RelayCommand(o =>
                Utils.ShowDialog<SecondLayerScanInProgressView>(null, null)
                );

            AddOrEditScheduledScanCommand = new RelayCommand(o =>
            {
                // The as cast yields null for a null parameter or any other type, and the command
                // then does nothing.
                var scheduledScan = o as ScheduledScanViewModel;

                if (scheduledScan != null)
                {
                    // The dialog is given the scan's CopyRecord as its data, not the view model
                    // that came in as the parameter.
                    Utils.ShowDialog<EditScanView>(null, scheduledScan.CopyRecord);
                }
            });
        }
    }
}
