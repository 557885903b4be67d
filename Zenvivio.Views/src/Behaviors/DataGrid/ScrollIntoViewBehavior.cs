namespace Views.Application.Behaviors.DataGrid
{
    using System;
    using System.Reflection;
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    /// <summary>
    /// A behavior that will scroll the datagrid control to the selected item
    /// when the selection changes.
    /// </summary>
    public sealed class ScrollIntoViewBehavior : Behavior<DataGrid>
    {
        /// <summary>
        /// Used to track the currently selected item so we don't dispatch more than once.
        /// </summary>
        private object previouslySelectedItem;

        /// <summary>
        /// Called when the behavior is attached to associated object.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.SelectionChanged += this.AssociatedObject_SelectionChanged;
        }

        /// <summary>
        /// Invoked when the selection changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        [Obfuscation(Exclude = false)]
        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only DataGrid senders are handled; any other sender type is ignored.
            if (sender is DataGrid)
            {
                var grid = sender as DataGrid;
                // Reselecting the same item does not queue another scroll. Null selections are
                // skipped and do not reset the tracked item.
                if (grid.SelectedItem != null && grid.SelectedItem != this.previouslySelectedItem)
                {
                    this.previouslySelectedItem = grid.SelectedItem;

                    // Scrolling is deferred so that containers for the new selection exist. The
                    // selection is read again because it may have changed before the callback
                    // runs.
                    grid.Dispatcher.BeginInvoke(
                        (Action)(() =>
                        {
                            grid.UpdateLayout();
                            if (grid.SelectedItem != null)
                            {
                                grid.ScrollIntoView(grid.SelectedItem, null);
                            }
                        }));
                }
            }
        }

        /// <summary>
        /// Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // The handler is removed so that a detached behavior no longer scrolls the grid.
            AssociatedObject.SelectionChanged -= this.AssociatedObject_SelectionChanged;
        }
    }
}
