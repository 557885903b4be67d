/*
 * Makes the attached hyperlink open a threat information page for ThreatId when clicked. With an
 * internet connection, the URL is built from ThreatId and handed to Process.Start. Without one, a
 * no-connection dialog is shown. OnAttached and OnDetaching add and remove the Click handler.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Interactivity;
using Views.Helpers;
using Infrastructure.UserInterface.Utils;
using ZENVIVIO.Common.Utilities;

namespace Views.Application.Behaviors
{
    public sealed class LearnMoreLinkBehavior : Behavior<Hyperlink>
    {
        /// <summary>
        /// ThreatId defaults to null, and the value is passed to the URL builder unchanged.
        /// </summary>
        public static readonly DependencyProperty ThreatIdProperty = DependencyProperty.Register("ThreatId",
                                                                                                 typeof (string),
                                                                                                 typeof (
                                                                                                     LearnMoreLinkBehavior
                                                                                                     ),
                                                                                                 new UIPropertyMetadata(
                                                                                                     null));

        public string ThreatId
        {
            get { return (string) GetValue(ThreatIdProperty); }
            set { SetValue(ThreatIdProperty, value); }
        }

        [Obfuscation(Exclude = false)]
        void LearnMore()
        {
            // The connection is checked at click time, so the outcome follows the network state at
            // that moment.
            if (InternetHelper.IsInternetConnected())
            {
                string url = UrlUtils.BuildThreatsUrl(ThreatId);
                // Process.Start may return null; a using block on null skips Dispose, so both
                // cases are handled. The block only releases the returned Process object and does
                // not wait for it.
                using (Process.Start(url))
                {
                }
            }
            else
            {
                Utils.ShowDialog<NoInternetConnectionMessageBox>(null, null);
            }
        }

        void Click(object sender, RoutedEventArgs e)
        {
            LearnMore();
        }

        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();

            // Each click on the link goes through LearnMore, which reads ThreatId at that moment.
            AssociatedObject.Click += Click;
        }

        [Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.Click -= Click;
        }
    }
}
