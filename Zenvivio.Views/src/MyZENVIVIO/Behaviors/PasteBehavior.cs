/*
 * Limits pasting into the associated text box to product keys. A command binding disables Paste
 * when the trimmed clipboard text does not match the key format from the base class. A pasting
 * handler cancels the text box's own insertion and spreads the pasted key across the Items list
 * instead. Both hooks are added in OnAttached and removed in OnDetaching.
 */
namespace Views.Application.MyZENVIVIO.Behaviors
{
    #region Directives

    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    #endregion

    public sealed class PasteBehavior : ReplaceProductKeyBehaviorBase
    {
        [Obfuscation(Exclude = false)]
        private void CanExecutePasteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // When the clipboard holds no text, or holds a well-formed key, the event stays
            // unhandled and Paste's availability is decided further along the route.
            if (Clipboard.ContainsText())
            {
                string clipboardText = Clipboard.GetText().Trim();

                if (!IsValidProductKeyFormat(clipboardText))
                {
                    e.CanExecute = false;
                    e.Handled = true;
                }
            }
        }

        [Obfuscation(Exclude = false)]
        private void PastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            // Cancelling stops the text box from inserting the raw text, so the only effect of a
            // paste is the split that UpdateItems performs.
            e.CancelCommand();
            e.Handled = true;
            UpdateItems((string)e.DataObject.GetData(typeof(string)));
        }

        #region Base class overrides

        /// <summary>
        /// Kept so OnDetaching removes the same binding instance that OnAttached added.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private CommandBinding pasteCommandBinding;

        /// <summary>
        ///     Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            pasteCommandBinding = new CommandBinding(ApplicationCommands.Paste,
                                                                                        null,
                                                                                        CanExecutePasteCommand);
            AssociatedObject.CommandBindings.Add(pasteCommandBinding);
            DataObject.AddPastingHandler(AssociatedObject,
                                         PastingEventHandler);
        }

        /// <summary>
        ///     Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.CommandBindings.Remove(pasteCommandBinding);
            DataObject.RemovePastingHandler(AssociatedObject,
                                            PastingEventHandler);
        }

        #endregion
    }
}
