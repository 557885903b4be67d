namespace Views.Application.Advanced.Updates
{
    public sealed partial class ProxySettingsView
    {
        /// <summary>
        /// InitializeComponent must run first, or proxySettingsControl and useProxyCheckBox stay
        /// null.
        /// </summary>
        public ProxySettingsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A password box cannot be bound: its password goes to the view model as it is typed.
        /// </summary>
        private void ProxyPasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            var viewModel = this.DataContext as ViewModels.Application.Advanced.Updates.UpdatesViewModel;
            if (viewModel != null)
            {
                viewModel.ProxyServerPassword = ((System.Windows.Controls.PasswordBox)sender).Password;
            }
        }
    }
}
