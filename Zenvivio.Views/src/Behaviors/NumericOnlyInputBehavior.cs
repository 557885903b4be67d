using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Views.Application.Behaviors
{
    /// <summary>
    /// This is used instead of regular numeric masking, since VM doesn't know about UI concepts like masks.
    /// You can typically use this behavior to limit inputs in properties that do not specify number types or have a specific range of allowed values.
    /// </summary>
    public sealed class NumericOnlyInputBehavior : Behavior<System.Windows.Controls.TextBox>
    {
        #region Fields

        //used to disable pasting via commands.
        [Obfuscation(Exclude = false)]
        private CommandBinding pasteCommandBinding;

        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Used to handle preview input events to limit those characters.
        /// </summary>
        /// <param name="sender">The object initiating the event.</param>
        /// <param name="e">Event arguments.</param>
        [Obfuscation(Exclude = false)]
        private void AssociatedObjectPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Each text composition is checked alone against the allowed character set. Setting
            // Handled stops refused characters from reaching the TextBox. The order and count of
            // '-' and '.' are not checked.
            e.Handled = !IsTextAllowed(e.Text);
        }

        /// <summary>
        /// Used to handle the PasteCommand if an item has an input command explicitely set.
        /// </summary>
        /// <param name="sender">The object initiating the event.</param>
        /// <param name="e">Event arguments.</param>
        [Obfuscation(Exclude = false)]
        private void CanExecutePasteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is refused only for clipboard text with a disallowed character after
            // trimming. Non-text clipboard content leaves CanExecute as it is, and
            // PastingEventHandler deals with it.
            if (Clipboard.ContainsText())
            {
                var clipboardText = Clipboard.GetText().Trim();
                if (!IsTextAllowed(clipboardText))
                {
                    e.CanExecute = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Used to handle pasting events on the AssociatedObject
        /// </summary>
        /// <param name="sender">The object initiating the event.</param>
        /// <param name="e">Event arguments.</param>
        [Obfuscation(Exclude = false)]
        private void PastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            // Pastes with no string data are always cancelled, so images or files never reach the
            // box.
            if (e.DataObject.GetDataPresent(typeof(System.String)))
            {
                var text = (string)e.DataObject.GetData(typeof(System.String));

                if (!IsTextAllowed(text))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Helper method used to limit characters to what can be appended to a number.
        /// </summary>
        /// <param name="text">Text to test for for valid matches.</param>
        /// <returns><code>true</code>True if text passed in matches number rules, otherwise <code>false</code>.</returns>
        [Obfuscation(Exclude = false)]
        private static bool IsTextAllowed(string text)
        {
            // The pattern matches any run of characters outside 0-9, '.' and '-'. "12.5" and "-3"
            // pass, "1e5" fails, and an empty string passes.
            var regex = new Regex("[^0-9.-]+"); //only algits, minus sign and decimal point.
            return !regex.IsMatch(text);
        }

        #endregion

        #region Behavior<TextBox> Overrides

        /// <summary>
        /// Override from Behavior<TextBox>
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected override sealed void OnAttached()
        {
            base.OnAttached();

            // Every handler added here must be removed in OnDetaching, or the TextBox keeps the
            // behavior alive.
            AssociatedObject.PreviewTextInput += AssociatedObjectPreviewTextInput;

            //disallow paste commands
            pasteCommandBinding = new CommandBinding(ApplicationCommands.Paste, null, CanExecutePasteCommand);
            // The binding instance is kept in a field so OnDetaching can remove this exact
            // binding.
            AssociatedObject.CommandBindings.Add(pasteCommandBinding);

            //disallow programmatick pasting off clipboard
            DataObject.AddPastingHandler(AssociatedObject, PastingEventHandler);
        }

        /// <summary>
        /// Override from Behavior<TextBox>
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected override sealed void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.PreviewTextInput -= AssociatedObjectPreviewTextInput;

            // This removes the same instance that OnAttached added.
            AssociatedObject.CommandBindings.Remove(pasteCommandBinding);
            DataObject.RemovePastingHandler(AssociatedObject, PastingEventHandler);
        }

        #endregion
    }
}
