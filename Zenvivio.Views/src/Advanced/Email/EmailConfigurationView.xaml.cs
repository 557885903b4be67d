namespace Views.Application.Advanced.Email
{
    using System;
    using System.Windows;
    using ViewModels.Application.Advanced.Email;
    using Infrastructure;

    /// <summary>
    /// Interaction logic for EmailConfigurationView.xaml
    /// </summary>
    public sealed partial class EmailConfigurationView
    {
        /// <summary>
        /// Initializes a new instance of the EmailConfigurationView class.
        /// </summary>
        public EmailConfigurationView() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Determines if the email option should be disabled.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments associated with the event.</param>
        private void Window_Closed(object sender, EventArgs e)
        {
            // Runs only once the window has closed, so clients can be switched freely while it is
            // open. Email protection left on with no client chosen is turned off.
            if (Singleton<EmailViewModel>.Instance.IsEnabled &&
                !Singleton<EmailViewModel>.Instance.IsOutlookEnabled &&
                !Singleton<EmailViewModel>.Instance.IsOutlookExpressOrWindowsMailEnabled &&
                !Singleton<EmailViewModel>.Instance.IsOtherMailClientEnabled)
            {
                // Never turns protection back on.
                Singleton<EmailViewModel>.Instance.IsEnabled = false;
            }
        }
    }
}
