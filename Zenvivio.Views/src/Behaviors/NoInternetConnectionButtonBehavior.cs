/*
 * Applies the connection check to a Button. Attaching subscribes the base class's click handler to
 * the button's Click event, so each click runs the command only when online. Detaching
 * unsubscribes that handler again.
 */
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Controls;
using System.Reflection;

namespace Views.Application.Behaviors
{
    public sealed class NoInternetConnectionButtonBehavior : NoInternetConnectionBehaviorBase<Button>
    {
        #region behavior overrides

        [System.Reflection.Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Click +=
                this.AssociatedObjectClick;
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.Click -=
                 this.AssociatedObjectClick;
        }
        #endregion
    }
}
