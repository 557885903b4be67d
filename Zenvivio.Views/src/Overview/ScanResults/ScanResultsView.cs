/*
 * Loads the view's markup and unchecks a details toggle button once its popup closes.
 */
using System;
using System.Reflection;
using System.Windows.Controls.Primitives;

namespace Views.Application.Overview.ScanResults
{
    public sealed partial class ScanResultsView
    {
        public ScanResultsView()
        {
            InitializeComponent();
        }

        [Obfuscation(Exclude = false)]
        private void detailsPopupClosed(object sender, EventArgs e)
        {
            // Expects a Popup whose PlacementTarget is a ToggleButton; otherwise a null reference
            // throws.
            Popup popup = sender as Popup;
            ToggleButton toggleButton = popup.PlacementTarget as ToggleButton;
            toggleButton.IsChecked = false;
        }
    }
}
