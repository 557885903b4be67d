using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Autopatch
{
    public sealed partial class NewPatchesFoundNotification
    {
        public NewPatchesFoundNotification()
        {
            InitializeComponent();
            // Closing the window any way other than the OK button leaves the result false.
            this.DialogResult = false;
        }

        /// <summary>
        /// Gets or sets the dialog result, which is true if the user clicks the
        /// button; otherwise, the dialog result is false.
        /// </summary>
        public bool DialogResult
        {
            get; private set;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only the OK button sets true, just before the window closes.
            DialogResult = true;
            var window = this.FindAncestor<Window>();
            window.Close();
        }
    }
}
