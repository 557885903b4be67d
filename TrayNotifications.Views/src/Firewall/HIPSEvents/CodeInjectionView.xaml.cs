/*
 * Code-behind for a notice about one application injecting code into another, showing whether the
 * attempt was allowed or blocked. DialogResult starts as Dismiss and is built up as a set of flags
 * by the two check boxes: each check adds its flag and each uncheck flips it off again. The OK
 * button only closes the hosting window, so the outcome is whatever flags the check boxes left
 * set.
 */
namespace TrayNotifications.Views.Firewall.HIPSEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.Windows;

    public sealed partial class CodeInjectionView
    {
        public string RequestingApplication { get; private set; }
        public string TargetApplication { get; private set; }
        public string Result { get; set; }

        // Outputs
        public CodeInjectionDialogResultEnum DialogResult { get; private set; }

        public CodeInjectionView
        (
            string requestingApplication,
            string targetApplication,
            bool isAllowed)
        {
            RequestingApplication = requestingApplication;
            TargetApplication = targetApplication;
            // Result holds display text from the localized Allowed or Blocked resource, chosen by
            // isAllowed.
            Result = isAllowed ? Properties.Resources.Allowed : Properties.Resources.Blocked;

            InitializeComponent();

            // Dismiss is the base value that the check box handlers combine their flags with.
            DialogResult = CodeInjectionDialogResultEnum.Dismiss;
        }

        // This event will handle the Stop Notifying check box
        private void stopNotifying_CheckStateChanged(object sender, RoutedEventArgs e)
        {
            // A null IsChecked (indeterminate state) is handled like unchecked.
            if (stopNotifying.IsChecked != null && stopNotifying.IsChecked.Value)
            {
                DialogResult |= CodeInjectionDialogResultEnum.StopNotifying;
            }
            else
            {
                // ^= flips the StopNotifying bit, so it clears the flag only when an earlier check
                // had set it.
                DialogResult ^= CodeInjectionDialogResultEnum.StopNotifying;
            }
        }

        // This event will handle the Create Rule check box
        private void createRule_CheckStateChanged(object sender, RoutedEventArgs e)
        {
            if (createRule.IsChecked != null && createRule.IsChecked.Value)
            {
                DialogResult |= CodeInjectionDialogResultEnum.CreateRule;
            }
            else
            {
                // As with StopNotifying, XOR flips the CreateRule bit that the matching check
                // added.
                DialogResult ^= CodeInjectionDialogResultEnum.CreateRule;
            }
        }

        // This event will handle the OK button
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is not touched here, so closing keeps the flags set by the check boxes.
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
