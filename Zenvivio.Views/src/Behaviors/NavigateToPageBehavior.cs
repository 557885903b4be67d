/*
 * Adds a RadioButton trigger to the base class's frame navigation. If a RadioButton is set at
 * attach time, clicking it or pressing Enter on it navigates the frame to Destination. Detaching
 * removes both handlers.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ControllerCommands;
namespace Views.Application.Behaviors
{
    public class NavigateToPageBehavior : NavigateToPageBehaviorBase
    {
        #region properties

        public static readonly DependencyProperty RadioButtonProperty
            = DependencyProperty.Register("RadioButton", typeof(RadioButton), typeof(NavigateToPageBehavior), new UIPropertyMetadata(null));

        public RadioButton RadioButton
        {
            get { return (RadioButton)GetValue(RadioButtonProperty); }
            set { SetValue(RadioButtonProperty, value); }
        }
        #endregion

        #region protected/private methods

        protected void RadioButtonClick(object sender, RoutedEventArgs e)
        {
            Navigate();
        }
        #endregion

        #region behavior overrides

        protected override void OnAttached()
        {
            base.OnAttached();
            // RadioButton must already be set when the behavior attaches; a value assigned later
            // gets no handlers.
            if (RadioButton != null)
            {
                RadioButton.Click += RadioButtonClick;
                RadioButton.KeyDown += RadioButtonKeyDown;
            }
        }

        /// <summary>
        /// Handles the Enter key the way a click is handled; the event is not marked handled, so
        /// other KeyDown listeners still see it.
        /// </summary>
        void RadioButtonKeyDown(object sender, KeyEventArgs e)
        {
            //send the radio button click if the user hits 'Enter' on a selected button
            if (e.Key == Key.Enter)
            {
                Navigate();
                // Checks the button so the visible selection matches the page that Enter navigated
                // to, as a click would.
                RadioButton.IsChecked = true;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (RadioButton != null)
            {
                RadioButton.Click -= RadioButtonClick;
                RadioButton.KeyDown -= RadioButtonKeyDown;
            }
        }
        #endregion
    }
}
