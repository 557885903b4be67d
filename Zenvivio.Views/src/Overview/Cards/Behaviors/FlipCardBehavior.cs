/*
 * Makes a left mouse press anywhere on a Page navigate that same page. A forward history entry
 * wins if one exists. Otherwise the page navigates to a URI built from a resource format, this
 * assembly's file name and Destination.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Views.Application.Overview.Cards.Behaviors
{
    public sealed class FlipCardBehavior : Behavior<Page>
    {
        public static readonly DependencyProperty DestinationProperty =
            DependencyProperty.Register("Destination", typeof (string), typeof (FlipCardBehavior),
                                        new UIPropertyMetadata(null));
        /// <summary>
        /// Assembly file name without extension, computed once per type and placed in the URI
        /// format's first slot.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static string assembly = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);

        public string Destination
        {
            get { return (string)GetValue(DestinationProperty); }
            set { SetValue(DestinationProperty, value); }
        }
        
        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();

            // MouseLeftButtonDown reaches the page for presses on any of its child elements unless
            // a child marks the event handled.
            AssociatedObject.MouseLeftButtonDown += (o, e) =>
                                                        {
                                                            Navigate();
                                                        };
        }

        [Obfuscation(Exclude = false)]
        private void Navigate()
        {
            // Pages shown outside a navigation host have no NavigationService, so the press does
            // nothing there.
            if (AssociatedObject.NavigationService == null) return;

            if (AssociatedObject.NavigationService.CanGoForward)
            {
                AssociatedObject.NavigationService.GoForward();
            }
            else
            {
                // With no forward entry, the whole formatted string is lowercased and may be
                // relative or absolute.
                var uri = string.Format(Properties.Resources.NavigateToUriFormat,
                        assembly, Destination).ToLowerInvariant();
                AssociatedObject.NavigationService.Navigate(new Uri(uri, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
