/*
 * Wires the firewall ViewCommands to dialogs, and builds static relay commands for history screens
 * and for adding or editing networks, port rules and gateways. The private constructor runs
 * InitializeCommandHandlers, so the subscriptions exist and the static commands are non-null only
 * after the singleton instance is created. Simple commands ignore their parameter and open a
 * dialog with no data. The add and edit commands cast the parameter to a specific view model and
 * pass its CopyRecord to the dialog. Port rules choose between two dialogs according to their
 * Type.
 */
using System;
using System.Linq;

using Commanding;
using Infrastructure.UserInterface.Utils;
using Commands;
using Infrastructure;
using Views.Application.Advanced.Firewall.FirewallHistory;
using Views.Application.Advanced.Firewall.ManageExceptions;
using Views.Application.Advanced.Firewall.ManageHips;
using Views.Application.Advanced.Firewall.ManageIds;
using Views.Application.Advanced.Firewall.ManageNetworks;
using Views.Application.Advanced.Firewall.ManageWebsites;
using Views.Application.Advanced.Firewall.ResetFirewall;
using ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports;
using DataModel.Controllers.Firewall;
using ViewModels.Application.Advanced.Firewall.ManageNetworks;
using ViewModels.Application.Advanced.Firewall.ManageExceptions.Gateways;

namespace Views.CommandHandlers
{
    public sealed class FirewallCommandHandlers : Singleton<FirewallCommandHandlers>
    {
        #region Constructors

        /// <summary>
        /// Private. Constructing the instance through Singleton&lt;T&gt; is what runs
        /// InitializeCommandHandlers.
        /// </summary>
        private FirewallCommandHandlers()
        {
            // Initialize Command Handlers
            InitializeCommandHandlers();
        }

        #endregion

        #region Singleton

        public static FirewallCommandHandlers GetInstance()
        {
            return Singleton<FirewallCommandHandlers>.Instance;
        }

        #endregion Singleton

        // All events for this class are started here.  This class handles events from the Views.
        #region Event Handlers

        private bool CanExecuteBlockedWebSiteHistoryCommand(object parameter)
        {
            // Returns true for any parameter. Every can-execute method in this region does the
            // same, so this class disables none of these view commands.
            return true;
        }

        private static bool CanExecuteFirewallHistoryCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageFirewallExceptionsCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageHipsCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageIdsCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageNetworksCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteManageWebsitesCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteChangeFirewallLearningModeCommand(object parameter)
        {
            return true;
        }

        private static bool CanExecuteResetFirewallCommand(object parameter)
        {
            return true;
        }

        private void ExecuteBlockedWebSiteHistoryCommand(object parameter)
        {
            // The parameter is ignored, and the dialog gets no data. The execute methods below
            // follow the same pattern.
            Utils.ShowDialog<BlockedWebSiteHistoryView>(null, null);
        }

        private static void ExecuteFirewallHistoryCommand(object parameter)
        {
            Utils.ShowDialog<FirewallHistoryView>(null, null);
        }

        private static void ExecuteManageFirewallExceptionsCommand(object parameter)
        {
            Utils.ShowDialog<ManageExceptionsView>(null, null);
        }

        private static void ExecuteManageHipsCommand(object parameter)
        {
            Utils.ShowDialog<ManageHipsView>(null, null);
        }

        private static void ExecuteManageIdsCommand(object parameter)
        {
            Utils.ShowDialog<ManageIdsView>(null, null);
        }

        private static void ExecuteManageNetworksCommand(object parameter)
        {
            Utils.ShowDialog<ManageNetworksView>(null, null);
        }

        private static void ExecuteManageWebsitesCommand(object parameter)
        {
            Utils.ShowDialog<ManageWebsitesView>(null, null);
        }

        private static void ExecuteResetFirewallCommand(object parameter)
        {
            Utils.ShowDialog<ResetFirewallView>(null, null);
        }

        private static void ExecuteChangeFirewallLearningModeCommand(object parameter)
        {
            Utils.ShowDialog<ChangeFirewallLearningModeView>(null, null);
        }
        #endregion

        /// <summary>
        /// These three history commands stay null until InitializeCommandHandlers assigns them.
        /// </summary>
        public static RelayCommand IntrusionDetectionHistoryCommand { get; private set; }
        public static RelayCommand HIPSHistoryCommand { get; private set; }
        public static RelayCommand AdaptersHistoryCommand { get; private set; }

        /// <summary>
        /// Adding and editing a network both open AddOrEditNetworkView with the zone's CopyRecord.
        /// They differ only in that editing has a can-execute rule.
        /// </summary>
        public static RelayCommand AddNetworkCommand { get; private set; }
        public static RelayCommand EditNetworkCommand { get; private set; }

        /// <summary>
        /// A single command serves both adding and editing. The rule's Type decides which of two
        /// dialogs opens.
        /// </summary>
        public static RelayCommand AddOrEditPortRuleCommand { get; private set; }

        /// <summary>
        /// The gateway commands pass the parameter's CopyRecord to AddOrEditGatewayView. Only
        /// editing has a can-execute rule.
        /// </summary>
        public static RelayCommand AddGatewayCommand { get; private set; }
        public static RelayCommand EditGatewayCommand { get; private set; }

        /// <summary>
        /// Initialize Command Handlers
        /// </summary>
        private void InitializeCommandHandlers()
        {
            // Each line subscribes with +=, adding to the shared command's existing delegates.
            // Running this method twice would attach every handler again.
            ViewCommands.BlockedWebSiteHistory.CanExecuteHandler += CanExecuteBlockedWebSiteHistoryCommand;
            ViewCommands.BlockedWebSiteHistory.ExecuteHandler += ExecuteBlockedWebSiteHistoryCommand;

            ViewCommands.FirewallHistory.CanExecuteHandler += CanExecuteFirewallHistoryCommand;
            ViewCommands.FirewallHistory.ExecuteHandler += ExecuteFirewallHistoryCommand;

            ViewCommands.ManageFirewallExceptions.CanExecuteHandler += CanExecuteManageFirewallExceptionsCommand;
            ViewCommands.ManageFirewallExceptions.ExecuteHandler += ExecuteManageFirewallExceptionsCommand;

            ViewCommands.ManageHips.CanExecuteHandler += CanExecuteManageHipsCommand;
            ViewCommands.ManageHips.ExecuteHandler += ExecuteManageHipsCommand;

            ViewCommands.ManageIds.CanExecuteHandler += CanExecuteManageIdsCommand;
            ViewCommands.ManageIds.ExecuteHandler += ExecuteManageIdsCommand;

            // None of the history commands has a can-execute delegate. Each opens its dialog with
            // no data and ignores the parameter.
            IntrusionDetectionHistoryCommand = new RelayCommand(
                o => Utils.ShowDialog<IDSHistoryView>(null, null));

            HIPSHistoryCommand = new RelayCommand(
                o => Utils.ShowDialog<HIPSHistoryView>(null, null));

            AdaptersHistoryCommand = new RelayCommand(
                o => Utils.ShowDialog<AdaptersHistoryView>(null, null));

            AddNetworkCommand = new RelayCommand(
                o =>
                {
                    // The as cast gives null for a null parameter or a non-zone object, and the
                    // command then does nothing.
                    ZoneViewModel zoneToAdd = o as ZoneViewModel;

                    if (zoneToAdd != null)
                    {
                        // The dialog gets the zone's CopyRecord, not the zone passed in, the same
                        // as when editing.
                        Utils.ShowDialog<AddOrEditNetworkView>(null, zoneToAdd.CopyRecord);
                    }
                });

            // Execution checks the type as adding does. The can-execute delegate disables the
            // command for null and for a zone whose IsDefaultZone is true, so the default zone
            // cannot be edited this way.
            EditNetworkCommand = new RelayCommand(
                o =>
                {
                    ZoneViewModel zoneToEdit = o as ZoneViewModel;

                    if (zoneToEdit != null)
                    {
                        Utils.ShowDialog<AddOrEditNetworkView>(null, zoneToEdit.CopyRecord);
                    }
                },
                o => o != null && !(o as ZoneViewModel).IsDefaultZone);

            AddOrEditPortRuleCommand = new RelayCommand(
                o =>
                {
                    PortExceptionViewModel portRule = o as PortExceptionViewModel;

                    if (portRule != null)
                    {
                        // Rules whose Type is FilterRuleEnum.Port open the regular exception
                        // dialog. Any other Type value goes to the advanced dialog. Both receive
                        // the rule's CopyRecord.
                        if (portRule.Type == FilterRuleEnum.Port)
                        {
                            Utils.ShowDialog<PortRegularExceptionView>(null, portRule.CopyRecord);
                        }
                        else
                        {
                            Utils.ShowDialog<PortAdvancedExceptionView>(null, portRule.CopyRecord);
                        }
                    }
                });

            // Only a null parameter is skipped. Otherwise the parameter is cast to
            // GatewayExceptionViewModel, and its CopyRecord becomes the dialog data. Here
            // string.Empty is the first argument, where the edit command passes null.
            AddGatewayCommand = new RelayCommand(o =>
            {
                if (o != null)
                {
                    GatewayExceptionViewModel gatewayExceptionToAdd = (o as GatewayExceptionViewModel).CopyRecord;
                    Utils.ShowDialog<AddOrEditGatewayView>(string.Empty, gatewayExceptionToAdd);
                }
            });

            // Same steps as adding, with null as the first argument and a can-execute delegate
            // that disables the command for a null parameter.
            EditGatewayCommand = new RelayCommand(o =>
            {
                if (o != null)
                {
                    GatewayExceptionViewModel gatewayToEdit = (o as GatewayExceptionViewModel).CopyRecord;
                    Utils.ShowDialog<AddOrEditGatewayView>(null, gatewayToEdit);
                }
            },
                o => o != null);

            // Each of these lines targets its own ViewCommands entry. Their position after the
            // relay commands does not change what either part sets up.
            ViewCommands.ManageNetworks.CanExecuteHandler += CanExecuteManageNetworksCommand;
            ViewCommands.ManageNetworks.ExecuteHandler += ExecuteManageNetworksCommand;

            ViewCommands.ResetFirewall.CanExecuteHandler += CanExecuteResetFirewallCommand;
            ViewCommands.ResetFirewall.ExecuteHandler += ExecuteResetFirewallCommand;

            ViewCommands.ChangeFirewallLearningMode.CanExecuteHandler += CanExecuteChangeFirewallLearningModeCommand;
            ViewCommands.ChangeFirewallLearningMode.ExecuteHandler += ExecuteChangeFirewallLearningModeCommand;
        }
    }
}
