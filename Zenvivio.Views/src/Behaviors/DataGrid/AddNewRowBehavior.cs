namespace Views.Application.Behaviors.DataGrid
{
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interactivity;
    using Infrastructure.UserInterface.Utils;
    using Microsoft.Expression.Interactivity.Core;

    /// <summary>
    /// A behavior that provides the ability to add new records to a data grid.
    /// </summary>
    /// <example>
    /// This example shows how use the behavior.
    ///  <code language="xaml">
    ///     &lt;Button Content="_Add..." HorizontalAlignment="Left" Width="60"&gt;
    ///        &lt;i:Interaction.Behaviors&gt;
    ///           &lt;Framework:AddNewRowBehavior DataGrid="{Binding ElementName=grid}" /&gt;
    ///        &lt;/i:Interaction.Behaviors&gt;
    ///    &lt;/Button&gt;
    ///   </code> 
    /// </example>
    public sealed class AddNewRowBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// A dependency property definition for the DataGrid property.
        /// </summary>
        public static readonly DependencyProperty DataGridProperty = DependencyProperty.Register("DataGrid", typeof(object), typeof(AddNewRowBehavior), new UIPropertyMetadata(null));

        /// <summary>
        /// A dependency property definition for the FocusCellWithTextBox property.
        /// </summary>
        public static readonly DependencyProperty FocusCellWithTextBoxProperty = DependencyProperty.Register("FocusCellWithTextBox", typeof(bool), typeof(AddNewRowBehavior), new PropertyMetadata(true));

        /// <summary>
        /// A dependency property definition for the FocusedColumnIndex property.
        /// </summary>
        public static readonly DependencyProperty FocusedColumnIndexProperty = DependencyProperty.Register("FocusedColumnIndex", typeof(int), typeof(AddNewRowBehavior), new PropertyMetadata(1));

        /// <summary>
        /// Initializes a new instance of the <see cref="AddNewRowBehavior"/> class.
        /// </summary>
        public AddNewRowBehavior()
        {
            // The command is created once per instance and is exposed for binding through
            // AddNewRow.
            this.AddNewRow = new ActionCommand(this.AddNewRowExecuted);
        }

        /// <summary>
        /// Gets the add new row command to bind to.
        /// </summary>
        /// <value>The add new row.</value>
        public ICommand AddNewRow
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the data grid control instance.
        /// </summary>
        /// <value>The data grid.</value>
        public DataGrid DataGrid
        {
            get
            {
                return (DataGrid)this.GetValue(DataGridProperty);
            }

            set
            {
                this.SetValue(DataGridProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to focus the cell with a text box instance.
        /// </summary>
        /// <value><c>true</c> if focus the cell with a text box instance; otherwise, <c>false</c>.</value>
        public bool FocusCellWithTextBox
        {
            get
            {
                return (bool)this.GetValue(FocusCellWithTextBoxProperty);
            }

            set
            {
                this.SetValue(FocusCellWithTextBoxProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the index of the focused column.
        /// </summary>
        /// <value>The index of the focused column.</value>
        public int FocusedColumnIndex
        {
            get
            {
                return (int)this.GetValue(FocusedColumnIndexProperty);
            }

            set
            {
                this.SetValue(FocusedColumnIndexProperty, value);
            }
        }

        /// <summary>
        /// Listens to traversal keys to see if the user is cancelling the cell edit.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        [Obfuscation(Exclude = false)]
        private void CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // This is a one-shot handler. It unsubscribes first so it reacts only to the first
            // cell edit after an add.
            this.DataGrid.CellEditEnding -= this.CellEditEnding;

            // A committed cell edit leaves add-new mode running; RowEditEnding finishes it later.
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                IEditableCollectionView items = this.DataGrid.Items;
                if (items.IsAddingNew)
                {
                    items.CancelNew();
                }
                else
                {
                    items.CancelEdit();
                }

                // These lines restore the same idle state as RowEditEnding: the new-item row is
                // hidden and the trigger element is enabled again.
                this.DataGrid.CanUserAddRows = false;
                this.AssociatedObject.IsEnabled = true;
            }
        }

        /// <summary>
        /// Called when preparing the cell for an edit.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.DataGridPreparingCellForEditEventArgs"/> instance containing the event data.</param>
        [Obfuscation(Exclude = false)]
        private void PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            // This is a one-shot handler. Only the first cell prepared after an add gets its text
            // box focused.
            this.DataGrid.PreparingCellForEdit -= this.PreparingCellForEdit;

            if (this.FocusCellWithTextBox)
            {
                // The editing element is expected to be a ContentPresenter; FindVisualChild is
                // then called on the result of the cast.
                var contentPresenter = e.EditingElement as ContentPresenter;
                var editingTextBox = contentPresenter.FindVisualChild<TextBox>();
                if (editingTextBox != null)
                {
                    Keyboard.Focus(editingTextBox);
                }
            }
        }

        /// <summary>
        /// Called when the editing of a row is ending.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.DataGridRowEditEndingEventArgs"/> instance containing the event data.</param>
        [Obfuscation(Exclude = false)]
        private void RowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            // This is a one-shot handler. It is attached again on each AddNewRowExecuted call.
            this.DataGrid.RowEditEnding -= this.RowEditEnding;

            IEditableCollectionView items = this.DataGrid.Items;
            if (items.IsAddingNew)
            {
                if (e.EditAction == DataGridEditAction.Cancel)
                {
                    // cancel the add new mode
                    items.CancelNew();
                }
                else if (DataGridEditAction.Commit == e.EditAction)
                {
                    // The new item must implement IDataErrorInfo. A non-empty Error discards the
                    // new item instead of committing it.
                    IDataErrorInfo currItem = (IDataErrorInfo)items.CurrentAddItem;
                    if (!string.IsNullOrEmpty(currItem.Error))
                    {
                        // we are still in add new mode, so abort (escape)
                        items.CancelNew();
                    }
                    else
                    {
                        // commit the add new mode
                        items.CommitNew();
                    }
                }
            }

            (this.DataGrid.ItemsSource as ICollectionView).Refresh();

            // this removes the new item row from the data grid
            this.DataGrid.CanUserAddRows = false;

            // re-enable the button so it can be pressed again
            this.AssociatedObject.IsEnabled = true;
        }

        /// <summary>
        /// Executed when the AddNewRowCommand is invoked.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void AddNewRowExecuted()
        {
            // since all this relies on binding, no elements will be added to the data grid
            // when the AddNewRowCommand is executed so we need to listen for the row edit ending
            // events and unlisten accordingly.
            
            // disable the button
            this.AssociatedObject.IsEnabled = false;

            // show the new row item
            this.DataGrid.CanUserAddRows = true;

            // listen to row edit ending events to disable the new row item
            this.DataGrid.RowEditEnding += this.RowEditEnding;

            // allow grid to update
            this.DataGrid.UpdateLayout();

            // begin editing the new row
            this.Dispatcher.BeginInvoke(
                (System.Action)(() =>
                {
                    // set focus to the datagrid
                    this.DataGrid.Focus();

                    // make sure it's visible
                    int lastRowIndex = this.DataGrid.Items.Count - 1;
                    // The last item is the new-item placeholder shown by CanUserAddRows. Scrolling
                    // to the last column also brings the row into view.
                    this.DataGrid.ScrollIntoView(this.DataGrid.Items[lastRowIndex], this.DataGrid.Columns[this.DataGrid.Columns.Count - 1]);

                    // select the row
                    this.DataGrid.SelectedIndex = lastRowIndex;

                    // select the cell we want to be focused on, note that if we
                    // select the wrong cell it will go haywire
                    var cell = this.DataGrid.GetCell(lastRowIndex, this.FocusedColumnIndex);
                    // GetCell depends on FocusedColumnIndex, which defaults to 1; it must be a
                    // valid column index for the grid.
                    cell.IsSelected = true;
                    cell.Focus();

                    // since row editing ending 'completes' the edit wait for any cell editing
                    // to end first
                    this.DataGrid.CellEditEnding += this.CellEditEnding;

                    // set the editable cell to a text box for new record by listening
                    // for the preparing cell for editing event
                    this.DataGrid.PreparingCellForEdit += this.PreparingCellForEdit;

                    // set the current cell and begin the edit
                    this.DataGrid.CurrentCell = new DataGridCellInfo(cell);

                    // using the preparing cell before edit property set
                    this.DataGrid.BeginEdit();
                }),
                System.Windows.Threading.DispatcherPriority.Background,
                null);
        }
    }
}
