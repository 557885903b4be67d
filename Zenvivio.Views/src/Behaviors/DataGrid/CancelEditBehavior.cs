namespace Views.Application.Behaviors.DataGrid
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Interactivity;

    /// <summary>
    /// A behavior that provides the ability cancel edit/new mode
    /// when a window is closing.
    /// </summary>
    public sealed class CancelEditBehavior : Behavior<Window>
    {
        /// <summary>
        /// A dependency property definition for the Items property.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(object), typeof(CancelEditBehavior), new UIPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public object Items
        {
            get
            {
                return this.GetValue(ItemsProperty);
            }

            set
            {
                this.SetValue(ItemsProperty, value);
            }
        }

        /// <summary>
        /// The method that is called when the window is closed.
        /// </summary>
        /// <param name="sender">The object initiating this call.</param>
        /// <param name="e">AdditionalInformation on the event.</param>
        [Obfuscation(Exclude = false)]
        void WindowClosed(object sender, EventArgs e)
        {
            // Items may be unset or not an IEditableCollectionView, in which case there is
            // nothing to cancel.
            var items = Items as IEditableCollectionView;
            if (items == null)
            {
                return;
            }
            // A pending new item takes precedence. Only one of CancelNew or CancelEdit runs per
            // close.
            if (items.IsAddingNew)
            {
                items.CancelNew();
            }
            else if (items.IsEditingItem)
            {
                items.CancelEdit();
            }
        }

        /// <summary>
        /// Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            // The handler is removed in OnDetaching, so the window does not keep the behavior
            // reachable through the event.
            this.AssociatedObject.Closed += new EventHandler(WindowClosed);
        }

        /// <summary>
        /// Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            this.AssociatedObject.Closed -= new EventHandler(WindowClosed);
            base.OnDetaching();
        }
    }
}
