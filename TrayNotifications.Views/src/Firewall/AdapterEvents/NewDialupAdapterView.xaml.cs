/*
 * Code-behind for a view showing a newly seen dial-up adapter's details, which records the user's
 * button choice as an integer in DialogResult. The constructor stores the six display strings
 * before InitializeComponent, so they already hold values when the markup loads. DialogResult
 * starts at 0, and a click sets it and closes the hosting window.
 */
namespace TrayNotifications.Views.Firewall.AdapterEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class NewDialupAdapterView
    {
        public string AdapterName { get; private set; }
        public string AdditionalInfo { get; private set; }
        public string IPAddress { get; private set; }
        public string Subnet { get; private set; }
        public string MACAddress { get; private set; }
        public string AdapterID { get; private set; }

        // Outputs
        public int DialogResult { get; private set; }

        public NewDialupAdapterView
        (
            string adapterName,
            string additionalInfo,
            string ipAddress,
            string subnet,
            string macAddress,
            string adapterID
        )
        {
            AdapterName = adapterName;
            AdditionalInfo = additionalInfo;
            IPAddress = ipAddress;
            Subnet = subnet;
            MACAddress = macAddress;
            AdapterID = adapterID;

            InitializeComponent();

            // 0 remains the result when the window is closed without any button being pressed.
            DialogResult = 0;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            // The trusted location button gives 1; every other sender gives 2, including a sender
            // that is not a Button, because the cast then yields null.
            DialogResult = (button == trustedLocationButton) ? 1 : 2;

            // The view closes whichever Window contains it, found by walking up from this control.
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
