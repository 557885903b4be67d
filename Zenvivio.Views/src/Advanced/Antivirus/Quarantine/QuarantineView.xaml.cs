namespace Views.Application.Advanced.Antivirus.Quarantine
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Quarantine View class.
    /// </summary>
    public sealed partial class QuarantineView : Window
    {
        /// <summary>
        /// Initializes a new instance of the QuarantineView class.
        /// </summary>
        public QuarantineView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Unchecks the details toggle button when the popup is closed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments associated with the event.</param>
        [System.Reflection.Obfuscation(Exclude = false)]
        private void detailsPopupClosed(object sender, EventArgs e)
        {
            // Expects the sender to be a Popup placed on a ToggleButton; the details button is
            // found through PlacementTarget, not by name.
            Popup clearDetailsPopup = sender as Popup;
            ToggleButton detailsToggleButton = clearDetailsPopup.PlacementTarget as ToggleButton;

            // Keeps the toggle in step when the popup closes without the button being clicked.
            detailsToggleButton.IsChecked = false;
        }
    }
}
