/*
 * Makes a button's click navigate the Page it is given. Clicking goes forward in that page's
 * history when a forward entry exists. Otherwise it builds a URI from a resource format, this
 * assembly's file name and Destination, and navigates there.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Views.Properties;

namespace Views.Application.Overview.Cards.Behaviors
{
    public sealed class ButtonFlipCardBehavior : Behavior<Button>
    {
        public static readonly DependencyProperty DestinationProperty =
            DependencyProperty.Register("Destination", typeof (string), typeof (ButtonFlipCardBehavior),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// Registered as object, but the Page wrapper casts the value to Page, so only a Page, or
        /// null, may be bound here.
        /// </summary>
        public static readonly DependencyProperty PageProperty =
            DependencyProperty.Register("Page", typeof (object), typeof (ButtonFlipCardBehavior), new UIPropertyMetadata(null));
        
        /// <summary>
        /// The executing assembly's file name without its extension, read once per type. It fills
        /// the first placeholder of the navigation URI format.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static string assembly = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);

        public string Destination
        {
            get { return (string)GetValue(DestinationProperty); }
            set { SetValue(DestinationProperty, value); }
        }

        public Page Page
        {
            get { return (Page) GetValue(PageProperty); }
            set { SetValue(PageProperty, value); }
        }

        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();

            // Subscribed once when the behavior attaches. No handler is removed anywhere here.
            AssociatedObject.Click += (o, e) => Navigate();
        }

        [Obfuscation(Exclude = false)]
        private void Navigate()
        {
            // Page must be set before a click: the property is read here without a null check. A
            // page that is not hosted in a navigation container has no NavigationService, and the
            // click is then ignored.
            if (Page.NavigationService == null) return;

            // When a forward entry exists, Destination is ignored and the next page in history is
            // shown.
            if (Page.NavigationService.CanGoForward)
            {
                Page.NavigationService.GoForward();
            }
            else
            {
                // The URI is lowercased as a whole, so the assembly name and Destination are both
                // matched in lower case.
                string uri = string.Format(Resources.NavigateToUriFormat,
                        assembly, Destination).ToLowerInvariant();
                Page.NavigationService.Navigate(new Uri(uri, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
