/*
 * Navigates a Frame to pages given by short relative addresses and keeps one instance of each
 * visited page. Each address is expanded with the running assembly's file name through a resource
 * format string and then lower-cased. A static dictionary shared by every instance maps these full
 * addresses to page objects, so returning to a page shows the same object with its state.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
namespace Views.Application.Behaviors
{
    public class NavigateToPageBehaviorBase : Behavior<Frame>
    {
        #region properties

        public static readonly DependencyProperty DestinationProperty
            = DependencyProperty.Register("Destination", typeof(string), typeof(NavigateToPageBehaviorBase), new UIPropertyMetadata(null));

        public string Destination
        {
            get { return (string)GetValue(DestinationProperty); }
            set { SetValue(DestinationProperty, value.ToLowerInvariant()); }
        }
        #endregion

        #region private data

        [Obfuscation(Exclude = false)]
        private static string assembly = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
        [Obfuscation(Exclude = false)]
        private static Dictionary<string, object> pages = new Dictionary<string, object>();
        #endregion

        #region protected methods

        [Obfuscation(Exclude = false)]
        protected static string GetFullUri(string uri)
        {
            // Lower-casing here makes cache keys compare case-insensitively, whatever casing the
            // caller passes.
            return string.Format(Properties.Resources.NavigateToUriFormat, assembly, uri).ToLowerInvariant();
        }

        [Obfuscation(Exclude = false)]
        protected virtual void Navigate()
        {
            // Runs later at Background priority, so Destination is read when the callback runs,
            // not when Navigate is called.
            Dispatcher.BeginInvoke(new System.Action(() =>
            {
                Navigate(Destination);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        [Obfuscation(Exclude = false)]
        protected void Navigate(string uri)
        {
            string uriFullStr = GetFullUri(uri);

            // The page currently shown is cached under its own lower-cased source address unless
            // that object is already a value in the cache; ContainsValue scans every entry.
            if (!pages.ContainsValue(AssociatedObject.Content))
            {
                pages[AssociatedObject.CurrentSource.OriginalString.ToLowerInvariant()] = AssociatedObject.Content;
            }
            // For a cached target, the frame goes to the stored object, and nothing happens if
            // that object is already shown. For an uncached target, the page loads from the
            // address and gets cached on the next call.
            if (pages.ContainsKey(uriFullStr))
            {
                if (AssociatedObject.Content != pages[uriFullStr])
                {
                    AssociatedObject.Navigate(pages[uriFullStr]);
                }
            }
            else
            {
                AssociatedObject.Navigate(new System.Uri(uriFullStr, System.UriKind.Relative));
            }
        }

        [Obfuscation(Exclude = false)]
        protected object PageFromUri(string uri)
        {
            // Returns the cached page for a short address, or null if that page was never cached;
            // it does not navigate.
            object retval = null;
            string uriFullStr = GetFullUri(uri);

            if (pages.ContainsKey(uriFullStr))
            {
                retval = pages[uriFullStr];
            }

            return retval;
        }
        #endregion
    }
}
