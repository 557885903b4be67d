/*
 * Attaches handlers for the email configuration, history and filter management commands, each of
 * which opens a modal dialog without data. It also builds a relay command for adding or editing a
 * custom email filter. All wiring happens in InitializeCommandHandlers, run by the private
 * constructor, so AddOrEditCustomEmailFilterCommand is null until the singleton instance exists.
 * Unlike the other handlers, that command hands its parameter to the dialog and is enabled only
 * for an AddressViewModel.
 */
using System.Linq;
using System.Windows;

using Commands;
using Infrastructure;
using Commanding;
using Infrastructure.UserInterface.Utils;

using Views.Application.Advanced.Email;
using Views.Application.Advanced.Email.EmailFilters;
using Views.Application.Advanced.Email.EmailHistory;
using System.Reflection;
using Views.Application.Advanced.Email.EmailFilters.AddOrEditCustomEmailFilter;
using ViewModels.Application.Advanced.Email.EmailFilters;
using Views.Application.Advanced.Email.EmailFilters.CustomFilters;

namespace Views.CommandHandlers
{
    public sealed class EmailCommandHandlers : Singleton<EmailCommandHandlers>
    {
        #region Constructors

        /// <summary>
        /// Private. Singleton&lt;T&gt; creates the instance, and that creation is what runs the
        /// subscriptions below.
        /// </summary>
        private EmailCommandHandlers()
        {
            // Initialize Command Handlers
            InitializeCommandHandlers();
        }

        #endregion

        #region Singleton

        public static EmailCommandHandlers GetInstance()
        {
            return Singleton<EmailCommandHandlers>.Instance;
        }

        #endregion Singleton

        // All events for this class are started here.  This class handles events from the Views.
        #region Event Handlers
        [Obfuscation(Exclude = false)]
        private bool CanExecuteEmailConfigurationCommand(object parameter)
        {
            // Returns true for any parameter, as do the history and filter checks. None of these
            // three commands is disabled by this class.
            return true;
        }

        [Obfuscation(Exclude = false)]
        private static bool CanExecuteEmailHistoryCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        private static bool CanExecuteManageEmailFiltersCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        private void EmailConfiguration(object parameter)
        {
            // The parameter is ignored, and the dialog receives no data; the history and filter
            // handlers below behave the same way.
            Utils.ShowDialog<EmailConfigurationView>(null, null);
        }

        [Obfuscation(Exclude = false)]
        private static void EmailHistory(object parameter)
        {
            Utils.ShowDialog<EmailHistoryView>(null, null);
        }

        [Obfuscation(Exclude = false)]
        private static void ManageEmailFiltersCommand(object parameter)
        {
            Utils.ShowDialog<EmailFiltersView>(null, null);
        }

        #endregion

        /// <summary>
        /// Set in InitializeCommandHandlers: opens the custom email filter given as the parameter for editing.
        /// </summary>
        public static RelayCommand AddOrEditCustomEmailFilterCommand { get; private set; }

        /// <summary>
        /// Initialize Command Handlers
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void InitializeCommandHandlers()
        {
            // Subscriptions use +=, adding to the shared command's existing delegates. A second
            // run of this method would attach duplicates.
            ViewCommands.EmailConfiguration.CanExecuteHandler += CanExecuteEmailConfigurationCommand;
            ViewCommands.EmailConfiguration.ExecuteHandler += EmailConfiguration;

            ViewCommands.EmailHistory.CanExecuteHandler += CanExecuteEmailHistoryCommand;
            ViewCommands.EmailHistory.ExecuteHandler += EmailHistory;

            ViewCommands.ManageEmailFilters.CanExecuteHandler += CanExecuteManageEmailFiltersCommand;
            ViewCommands.ManageEmailFilters.ExecuteHandler += ManageEmailFiltersCommand;

            // The can-execute delegate accepts only an AddressViewModel, so null or any other type
            // leaves the command disabled. The execute delegate passes o directly as the dialog's
            // data.
            AddOrEditCustomEmailFilterCommand = new RelayCommand(
                o => Utils.ShowDialog<AddOrEditCustomEmailFilterView>(null, o),
                o => o is AddressViewModel);
        }
    }
}
