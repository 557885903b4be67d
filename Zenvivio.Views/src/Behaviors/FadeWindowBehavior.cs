/*
 * Adds optional storyboard animations to a window's lifetime: FadeIn plays when the window loads,
 * and FadeOut plays before it closes. OnAttached hooks the window's Loaded and Closing events, and
 * OnDetaching unhooks them. When FadeOut is set, the first close request is cancelled, the
 * animation runs, and its completion closes the window for real.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Media.Animation;

namespace Views.Application.Behaviors
{
    public sealed class FadeWindowBehavior : Behavior<Window>
    {
        /// <summary>
        /// A null default means no fade-in runs unless a storyboard is assigned.
        /// </summary>
        public static readonly DependencyProperty FadeInProperty = DependencyProperty.Register("FadeIn",
                                                                                               typeof (Storyboard),
                                                                                               typeof (
                                                                                                   FadeWindowBehavior),
                                                                                               new UIPropertyMetadata(
                                                                                                   null));

        public static readonly DependencyProperty FadeOutProperty = DependencyProperty.Register("FadeOut",
                                                                                                typeof (Storyboard),
                                                                                                typeof (
                                                                                                    FadeWindowBehavior),
                                                                                                new UIPropertyMetadata(
                                                                                                    null));

        public Storyboard FadeIn
        {
            get { return (Storyboard) GetValue(FadeInProperty); }
            set { SetValue(FadeInProperty, value); }
        }

        public Storyboard FadeOut
        {
            get { return (Storyboard) GetValue(FadeOutProperty); }
            set { SetValue(FadeOutProperty, value); }
        }

        [Obfuscation(Exclude = false)]
        void Closing(object sender, CancelEventArgs e)
        {
            // Without a FadeOut storyboard the close is not cancelled and goes ahead at once.
            if (FadeOut != null)
            {
                e.Cancel = true;

                // Unhooking before the animation starts lets the later Close call pass through
                // this handler untouched. Otherwise it would be cancelled again and the fade would
                // loop.
                AssociatedObject.Closing -= Closing;
                AssociatedObject.Loaded -= Loaded;

                // The copy gets its own Completed handler, so the shared FadeOut storyboard is not
                // left holding a reference to this window.
                var storyboard = FadeOut.Clone();
                // This is the second Close, which now finishes because Closing is no longer
                // handled here.
                storyboard.Completed += (o, a) => AssociatedObject.Close();
                storyboard.Begin(AssociatedObject);
            }
        }

        [Obfuscation(Exclude = false)]
        void Loaded(object sender, RoutedEventArgs e)
        {
            if (FadeIn != null)
            {
                // The storyboard is started on the window, which supplies the default target for
                // its animations.
                FadeIn.Begin(AssociatedObject);
            }
        }

        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.Closing += Closing;
            AssociatedObject.Loaded += Loaded;
        }

        [Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.Closing -= Closing;
            AssociatedObject.Loaded -= Loaded;
        }
    }
}
