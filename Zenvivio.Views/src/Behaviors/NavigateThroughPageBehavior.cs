/*
 * Sends a navigation through an intermediate page before the real destination. Navigate first
 * loads the Transition page and then waits for the associated object to render it. It then waits
 * for the templated transitionFrame to finish its animation, and only after that navigates to
 * Destination. Each step subscribes to the next event just before it is needed and unsubscribes as
 * soon as it fires, so each pass runs its chain once.
 */
namespace Views.Application.Behaviors
{
    #region Directives

    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interactivity;
    using System.Windows.Media.Animation;

    #endregion

    /// <summary>
    ///     Behavior that implements that the visiting the <see cref="AdvancedPage" />
    ///     will first transintion the content in that follows <see cref="Destination" />
    ///     and then the page.
    /// </summary>
    public sealed class NavigateThroughPageBehavior : NavigateToPageBehavior
    {
        /// <summary>
        ///     Identifies the <see cref="Transition" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty
            TransitionProperty =
                DependencyProperty.Register("Transition",
                    typeof(string),
                    typeof(NavigateThroughPageBehavior),
                    new UIPropertyMetadata(null));

        /// <summary>
        /// Set by FrameContentRendered and read by TransitionFrameTransitionCompleted so that
        /// handler can detach itself; it is null until the first pass reaches the render step.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private Controls.TransitioningContentControl transitionFrame;

        /// <summary>
        ///     A <see cref="string" /> value that indicates the <see cref="Uri" /> of the content to transition through.
        /// </summary>
        public string Transition
        {
            get
            {
                return (string)GetValue(TransitionProperty);
            }

            set
            {
                // Stores lowercased text, so a null value throws here. Navigate lowercases again
                // because values applied straight to the dependency property skip this setter.
                SetValue(TransitionProperty,
                         value.ToLowerInvariant());
            }
        }

        [Obfuscation(Exclude = false)]
        private void FrameContentRendered(object sender,
                                          EventArgs e)
        {
            // Detaching first means only the render that follows the Transition navigation
            // triggers this step; startNavigation reattaches it on the next pass.
            AssociatedObject.ContentRendered -= FrameContentRendered;
            // The template must contain a TransitioningContentControl named transitionFrame, or
            // the subscription on the next line fails.
            transitionFrame =
                (Controls.TransitioningContentControl)AssociatedObject.Template.FindName("transitionFrame",
                                                                                         AssociatedObject);
            transitionFrame.TransitionCompleted += TransitionFrameTransitionCompleted;
        }

        [Obfuscation(Exclude = false)]
        private void TransitionFrameTransitionCompleted(object sender,
                                                        RoutedEventArgs e)
        {
            // Detaching before navigating stops this frame's next transition from triggering
            // another navigation to Destination.
            transitionFrame.TransitionCompleted -= TransitionFrameTransitionCompleted;
            Navigate(Destination);
        }

        #region Base class overrides

        /// <summary>
        ///     Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
        }

        /// <summary>
        ///     Called when navigation is being performed. Base class performs a stadard navigation.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void Navigate()
        {
            #region

            Action startNavigation = () =>
            {
                AssociatedObject.ContentRendered += FrameContentRendered;
                Navigate(Transition);
            };

            #endregion

            if (AssociatedObject.CurrentSource != null)
            {
                // The tests below are case-insensitive substring tests. A current source that
                // contains the Transition text means the intermediate page is showing, so the base
                // navigation takes over. A source that contains the Destination text means nothing
                // is done.
                string currentSource = AssociatedObject.CurrentSource.OriginalString.ToLowerInvariant(),
                       transition = Transition.ToLowerInvariant(),
                       destination = Destination.ToLowerInvariant();

                if (currentSource.Contains(transition))
                {
                    base.Navigate();
                }
                else if (!currentSource.Contains(destination))
                {
                    startNavigation();
                }
            }
            else
            {
                // Without a source URI, the current content is compared by reference with the
                // objects PageFromUri returns for each URI, and the same three outcomes apply as
                // above.
                if (AssociatedObject.NavigationService.Content == PageFromUri(Transition))
                {
                    base.Navigate();
                }
                else if (AssociatedObject.NavigationService.Content != PageFromUri(Destination))
                {
                    startNavigation();
                }
            }
        }

        #endregion
    }
}
