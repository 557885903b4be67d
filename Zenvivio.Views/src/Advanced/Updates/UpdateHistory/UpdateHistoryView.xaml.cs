/*
 * A window built from XAML markup, with one handler that unchecks the toggle button a details
 * popup is anchored to whenever that popup closes, keeping the toggle and popup in step.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Controls;
using ViewModels;

namespace Views.Application.Advanced.Updates.UpdateHistory
{
    /// <summary>
    /// Interaction logic for UpdateHistoryView.xaml
    /// </summary>
    public sealed partial class UpdateHistoryView : Window
    {
        public UpdateHistoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects sender to be a Popup whose PlacementTarget is a ToggleButton.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void detailsPopupClosed(object sender, EventArgs e)
        {
            var popup = sender as System.Windows.Controls.Primitives.Popup;
            var toggle = popup.PlacementTarget as System.Windows.Controls.Primitives.ToggleButton;
            toggle.IsChecked = false;
        }
    }
}
