namespace Views.Application.Behaviors.DataGrid
{
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interactivity;
    using System.Windows.Media;

    /// <summary>
    /// A behavior that provides the ability to edit cells with a single click.
    /// </summary>
    public sealed class SingleClickEditBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// Called when [data grid cell preview mouse left button down].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        [Obfuscation(Exclude = false)]
        private void DataGridCellPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The behavior must sit inside a cell template. If the TemplatedParent is not a
            // DataGridCell, the click is ignored.
            var dataGridCell = this.AssociatedObject.TemplatedParent as DataGridCell;
            // Cells that are already editing or are read-only keep the default mouse handling.
            if ((dataGridCell != null) && !dataGridCell.IsEditing && !dataGridCell.IsReadOnly)
            {
                if (!dataGridCell.IsFocused)
                {
                    dataGridCell.Focus();
                }

                DataGrid dataGrid = FindVisualParent<DataGrid>(dataGridCell);
                if (dataGrid != null)
                {
                    // In cell selection modes the cell itself is selected; in FullRow mode its
                    // containing row is selected instead.
                    if (dataGrid.SelectionUnit != DataGridSelectionUnit.FullRow)
                    {
                        if (!dataGridCell.IsSelected)
                        {
                            dataGridCell.IsSelected = true;
                        }
                    }
                    else
                    {
                        DataGridRow dataGridRow = FindVisualParent<DataGridRow>(dataGridCell);
                        if ((dataGridRow != null) && !dataGridRow.IsSelected)
                        {
                            dataGridRow.IsSelected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the visual parent.
        /// </summary>
        /// <typeparam name="T">The type to get parent visual of.</typeparam>
        /// <param name="element">The element to find a parent in.</param>
        /// <returns>
        ///     The data grid
        /// </returns>
        [Obfuscation(Exclude = false)]
        private static T FindVisualParent<T>(UIElement element) where T : UIElement
        {
            // The search starts at the element itself, so an element that is already a T is
            // returned. It returns null if the walk reaches the tree root without a match.
            UIElement parent = element;
            while (parent != null)
            {
                var correctlyTyped = parent as T;
                if (correctlyTyped != null)
                {
                    return correctlyTyped;
                }

                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }

            return null;
        }

        /// <summary>
        /// Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            // Preview tunnelling lets focus and selection happen before the cell's own mouse
            // handling runs.
            this.AssociatedObject.PreviewMouseLeftButtonDown += this.DataGridCellPreviewMouseLeftButtonDown;
        }

        /// <summary>
        /// Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.PreviewMouseLeftButtonDown -= this.DataGridCellPreviewMouseLeftButtonDown;
        }
    }
}
