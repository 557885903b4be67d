/*
 * Code-behind for the email history view: when a details popup closes, the toggle button it is
 * placed against is unchecked, so the button's state stays in step with the popup.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Views.Application.Advanced.Email.EmailHistory
{
    public sealed partial class EmailHistoryView
    {
        #region Event Handling Methods

        [Obfuscation(Exclude = false)]
        // ReSharper disable InconsistentNaming
        private void detailsPopupClosed(object sender, EventArgs e)
        // ReSharper restore InconsistentNaming
        {
            // Expects the sender to be a Popup whose PlacementTarget is a ToggleButton; the
            // as-casts give null for anything else.
            var detailsPopup = sender as Popup;
            var toggleButton = detailsPopup.PlacementTarget as ToggleButton;
            toggleButton.IsChecked = false;
        }

        #endregion

        #region Instance Methods
        
        public EmailHistoryView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
