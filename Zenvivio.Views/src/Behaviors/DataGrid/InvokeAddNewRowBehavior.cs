// Runs the AddNewRow command of the AddNewRowBehavior set on the same button when the button is clicked.
namespace Views.Application.Behaviors.DataGrid
{
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Interactivity;

    /// <summary>
    /// A behavior that starts a new data grid row on click: it invokes the <see cref="AddNewRowBehavior.AddNewRow" />
    /// command of the <see cref="AddNewRowBehavior" /> in the same element's behaviors.
    /// </summary>
    public sealed class InvokeAddNewRowBehavior : Behavior<ButtonBase>
    {
        [Obfuscation(Exclude = false)]
        void Click(object sender, RoutedEventArgs e)
        {
            var addNewRowBehavior = Interaction.GetBehaviors(this.AssociatedObject).OfType<AddNewRowBehavior>().FirstOrDefault();
            if (addNewRowBehavior != null && addNewRowBehavior.AddNewRow.CanExecute(null))
            {
                addNewRowBehavior.AddNewRow.Execute(null);
            }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Click += this.Click;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            this.AssociatedObject.Click -= this.Click;
            base.OnDetaching();
        }
    }
}
