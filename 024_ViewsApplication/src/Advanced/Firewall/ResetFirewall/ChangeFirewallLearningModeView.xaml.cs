namespace Views.Application.Advanced.Firewall.ResetFirewall
{
    public partial class ChangeFirewallLearningModeView
    {
        /// <summary>
        /// The base class comes from the markup root, so this partial class declares none and stays
        /// a Window.
        /// </summary>
        public ChangeFirewallLearningModeView()
        {
            InitializeComponent();
        }
    }
}
