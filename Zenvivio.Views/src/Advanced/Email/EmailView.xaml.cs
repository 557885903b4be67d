/*
 * Code-behind for the email view. When email protection is checked and the shared EmailViewModel
 * singleton reports none of its three mail client kinds as enabled, it runs the email
 * configuration command.
 */
using System;
using System.Windows;
using Infrastructure;
using ViewModels.Application.Advanced.Email;
using Views.Application.Advanced.Email.EmailFilters;
using Views.Application.Advanced.Email.EmailHistory;
using Commands;

namespace Views.Application.Advanced.Email
{
    public sealed partial class EmailView
    {
        public EmailView()
        {
            InitializeComponent();
        }

        private void emailProtection_Checked(object sender, RoutedEventArgs e)
        {
            // All three client flags must be false; if any one client is enabled, the
            // configuration step is skipped.
            if (Singleton<EmailViewModel>.Instance.IsOutlookEnabled == false
                && Singleton<EmailViewModel>.Instance.IsOutlookExpressOrWindowsMailEnabled == false
                && Singleton<EmailViewModel>.Instance.IsOtherMailClientEnabled == false)
            {
                // Queued through the dispatcher rather than run inside the Checked handler, so the
                // command starts after the current event has finished; it gets a null parameter.
                this.Dispatcher.BeginInvoke((Action) (() => ViewCommands.EmailConfiguration.Execute(null)));
            }
            
        }
    }
}
