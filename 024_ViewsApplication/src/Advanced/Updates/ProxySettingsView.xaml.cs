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
    }
}
