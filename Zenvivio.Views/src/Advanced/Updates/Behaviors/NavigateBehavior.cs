/*
 * Opens a Hyperlink's NavigateUri outside the application. Attaching subscribes to the link's
 * RequestNavigate event, the handler hands the address to the operating system shell, and
 * detaching unsubscribes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Interactivity;
using System.Windows.Navigation;

namespace Views.Application.Advanced.Updates.Behaviors
{
    public sealed class NavigateBehavior : Behavior<Hyperlink>
    {
        #region private methods

        [Obfuscation(Exclude = false)]
        private void AssociatedObjectRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The address comes from the link's own NavigateUri, not from the event's Uri, and a
            // null address launches nothing.
            Uri navigateUri = AssociatedObject.NavigateUri;
            if (navigateUri != null)
            {
                // Process.Start can return null when no new process is started, and using
                // tolerates that; disposing frees only the Process handle, not the launched
                // program.
                using (Process.Start(navigateUri.ToString()))
                {
                }
            }
        }
        #endregion

        #region behavior overrides

        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.RequestNavigate += AssociatedObjectRequestNavigate;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            AssociatedObject.RequestNavigate -= AssociatedObjectRequestNavigate;

            base.OnDetaching();
        }
        #endregion
    }
}
