/*
 * Fades a watermark image each time the frame finishes a page transition. Once attached, it
 * listens for ContentRendered and looks up the templated transitionFrame. On that control's
 * TransitionCompleted, it animates the Watermark opacity up to full when the frame shows an
 * OverviewPage, and down to 0.3 for any other page. The transitionFrame field links the render
 * handler, which subscribes, to the completion handler, which unsubscribes after one run.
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
    using System.Windows.Navigation;

    #endregion

    /// <summary>
    ///     Behavior that animates the Watermark to be 70% transparent
    ///     when currently navigated to the <see cref="AdvancedPage" />.
    /// </summary>
    public sealed class WatermarkOpacityBehavior : Behavior<Frame>
    {
        /// <summary>
        ///     Identifies the Watermark dependency property.
        /// </summary>
        public static readonly DependencyProperty
            WatermarkProperty =
                DependencyProperty.Register("Watermark",
                    typeof(Image),
                    typeof(WatermarkOpacityBehavior),
                    new UIPropertyMetadata(null));

        /// <summary>
        /// Holds the template part found on the latest render so the completion handler can detach
        /// from it.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private Controls.TransitioningContentControl transitionFrame;

        /// <summary>
        ///     The background watermark.
        /// </summary>
        public Image Watermark
        {
            get
            {
                return (Image)GetValue(WatermarkProperty);
            }

            set
            {
                SetValue(WatermarkProperty,
                         value);
            }
        }

        [Obfuscation(Exclude = false)]
        private void FrameContentRendered(object sender,
                                          EventArgs e)
        {
            // Runs on every render of the frame, so the lookup and the subscription repeat each
            // time. The template must contain a TransitioningContentControl named transitionFrame.
            transitionFrame =
                (Controls.TransitioningContentControl)AssociatedObject.Template.FindName("transitionFrame",
                                                                                         AssociatedObject);
            transitionFrame.TransitionCompleted += TransitionFrameTransitionCompleted;
        }

        [Obfuscation(Exclude = false)]
        private void FrameNavigated(object sender,
                                    NavigationEventArgs e)
        {
            transitionFrame =
                (Controls.TransitioningContentControl)AssociatedObject.Template.FindName("transitionFrame",
                                                                                         AssociatedObject);
            transitionFrame.TransitionCompleted += TransitionFrameTransitionCompleted;
        }

        [Obfuscation(Exclude = false)]
        private void TransitionFrameTransitionCompleted(object sender,
                                                        RoutedEventArgs e)
        {
            transitionFrame.TransitionCompleted -= TransitionFrameTransitionCompleted;
            // The frame must have content at this point. Example: an OverviewPage gives visible
            // true and a fade from 0.3 to 1, while any other page fades from 1 to 0.3.
            bool visible = typeof(OverviewPage) == AssociatedObject.Content.GetType();

            AnimateOpacity((visible ? 0.3 : 1),
                           (visible ? 1 : 0.3));
        }

        [Obfuscation(Exclude = false)]
        private void AnimateOpacity(double from,
                                    double to)
        {
            // The spline frames reach from at 100 ms and to at 500 ms. A DecelerationRatio of 1
            // spends the whole duration slowing down.
            var animation =
                new DoubleAnimationUsingKeyFrames
                {
                    DecelerationRatio = 1,
                    KeyFrames =
                        {
                            new SplineDoubleKeyFrame
                            {
                                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(100)),
                                Value = from
                            },
                            new SplineDoubleKeyFrame
                            {
                                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500)),
                                Value = to
                            }
                        }
                };

            // A single PowerEase instance is shared by both easing key frames added below; EaseIn
            // starts the change slowly.
            var easing = new PowerEase { EasingMode = EasingMode.EaseIn };

            // These frames repeat the key times and values of the spline frames above, which
            // leaves four frames in the collection, two at each key time.
            animation.KeyFrames.Add(new EasingDoubleKeyFrame
            {
                EasingFunction = easing,
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(100)),
                Value = from
            });

            animation.KeyFrames.Add(new EasingDoubleKeyFrame
            {
                EasingFunction = easing,
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500)),
                Value = to
            });

            // Starts on the Watermark's Opacity and replaces any opacity animation still running
            // on it, so Watermark must be set before a transition completes.
            Watermark.BeginAnimation(UIElement.OpacityProperty,
                                     animation);
        }

        #region Base class overrides

        /// <summary>
        ///     Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();
            // Only ContentRendered is hooked here; the TransitionCompleted subscription follows
            // from it once the template has rendered.
            AssociatedObject.ContentRendered += FrameContentRendered;
        }

        /// <summary>
        ///     Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removes the handler that OnAttached added.
            AssociatedObject.ContentRendered -= FrameContentRendered;
        }

        #endregion
    }
}
