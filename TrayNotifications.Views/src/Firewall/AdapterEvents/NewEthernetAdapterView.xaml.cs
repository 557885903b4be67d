/*
 * Code-behind for a view showing a new Ethernet adapter's name, IP address and subnet, which
 * reports the user's choice as an integer in DialogResult. The three strings are stored before
 * InitializeComponent runs. DialogResult is 0 until a click sets it and closes the hosting window.
 */
namespace TrayNotifications.Views.Firewall.AdapterEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class NewEthernetAdapterView
    {
        public string AdapterName { get; private set; }
        public string IPAddress { get; private set; }
        public string Subnet { get; private set; }

        // Outputs
        public int DialogResult { get; private set; }

        public NewEthernetAdapterView
        (
            string adapterName,
            string ipAddress,
            string subnet
        )
        {
            AdapterName = adapterName;
            IPAddress = ipAddress;
            Subnet = subnet;

            InitializeComponent();

            DialogResult = 0;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            // 1 means the trusted location button was pressed, 2 means any other sender, and 0
            // (set in the constructor) means the window was closed without a click.
            DialogResult = (button == trustedLocationButton) ? 1 : 2;

            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
