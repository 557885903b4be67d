/*
 * Gives a Hyperlink the same card-flipping navigation as the button version. A hyperlink is not
 * itself a Page, so the page to navigate comes from the Page property. On click, the page goes
 * forward in its history if it can. Otherwise it navigates to a lowercased URI built from a
 * resource format, this assembly's file name and Destination.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interactivity;
using Views.Properties;

namespace Views.Application.Overview.Cards.Behaviors
{
    public sealed class HyperlinkFlipCardBehavior : Behavior<Hyperlink>
    {
        public static readonly DependencyProperty DestinationProperty =
            DependencyProperty.Register("Destination", typeof (string), typeof (HyperlinkFlipCardBehavior),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// Typed object at registration, yet read back through a cast to Page, so a bound value of
        /// any other type fails when the link is clicked.
        /// </summary>
        public static readonly DependencyProperty PageProperty =
            DependencyProperty.Register("Page", typeof (object), typeof (HyperlinkFlipCardBehavior), new UIPropertyMetadata(null));
        
        /// <summary>
        /// Executing assembly's file name without extension, evaluated once and used as the first
        /// format argument.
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

            // A Hyperlink raises Click on mouse or keyboard activation, and both reach Navigate.
            AssociatedObject.Click += (o, e) => Navigate();
        }

        [Obfuscation(Exclude = false)]
        private void Navigate()
        {
            // Page must be set before a click, since the property is used without a null check. A
            // page without a navigation host has no service, so the click is ignored.
            if (Page.NavigationService == null) return;

            if (Page.NavigationService.CanGoForward)
            {
                Page.NavigationService.GoForward();
            }
            else
            {
                // Example: if the format's slots hold the assembly name and Destination "Details",
                // "Details" is written as "details" in the final URI.
                string uri = string.Format(Resources.NavigateToUriFormat,
                        assembly, Destination).ToLowerInvariant();
                Page.NavigationService.Navigate(new Uri(uri, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
