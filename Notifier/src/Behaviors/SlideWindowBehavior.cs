/*
 * Plays an optional storyboard when the attached WPF window loads and another before it closes.
 * OnAttached subscribes to Loaded and Closing, and OnDetaching unsubscribes them. When SlideOut is
 * set, the first close request is cancelled, both handlers are removed, and a copy of SlideOut
 * runs. When that copy completes, it closes the window again, and the close now goes through.
 */
namespace Notifier.Behaviors
{
    #region Using Directives

    using System.Reflection;
    using System.Windows;
    using System.Windows.Interactivity;
    using System.Windows.Media.Animation;

    #endregion

    public sealed class SlideWindowBehavior : Behavior<Window>
    {
        #region Constants

        public static readonly DependencyProperty SlideInProperty = DependencyProperty.Register(
            "SlideIn",
            typeof(Storyboard),
            typeof(SlideWindowBehavior),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty SlideOutProperty = DependencyProperty.Register(
            "SlideOut",
            typeof(Storyboard),
            typeof(SlideWindowBehavior),
            new UIPropertyMetadata(null));

        #endregion

        #region Public Properties

        public Storyboard SlideIn
        {
            get
            {
                return (Storyboard)GetValue(SlideInProperty);
            }

            set
            {
                SetValue(SlideInProperty, value);
            }
        }

        public Storyboard SlideOut
        {
            get
            {
                return (Storyboard)GetValue(SlideOutProperty);
            }

            set
            {
                SetValue(SlideOutProperty, value);
            }
        }

        #endregion

        #region Methods

        [Obfuscation(Exclude = false)]
        private void Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no SlideOut storyboard the close is left uncancelled, so the window closes at
            // once.
            if (this.SlideOut != null)
            {
                // start slideout transition
                e.Cancel = true;
                // Unhooking before the storyboard's Close call means the second Closing event is
                // not cancelled again, which would otherwise restart the animation without end.
                this.AssociatedObject.Closing -= this.Closing;
                this.AssociatedObject.Loaded -= this.Loaded;
                // Attaching Completed to a copy keeps the handler off the storyboard held in the
                // SlideOut property.
                Storyboard storyboard = this.SlideOut.Clone();
                storyboard.Completed += (o, ea) => this.AssociatedObject.Close();
                // The window is passed as the containing object, so target names in the storyboard
                // resolve within it.
                storyboard.Begin(this.AssociatedObject);
            }
        }

        [Obfuscation(Exclude = false)]
        private void Loaded(object sender, RoutedEventArgs e)
        {
            if (this.SlideIn != null)
            {
                // start slidein transition
                this.SlideIn.Begin(this.AssociatedObject);
            }
        }

        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Closing += this.Closing;
            this.AssociatedObject.Loaded += this.Loaded;
        }

        [Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // If Closing already removed these handlers, removing them again changes nothing.
            this.AssociatedObject.Closing -= this.Closing;
            this.AssociatedObject.Loaded -= this.Loaded;
        }

        #endregion
    }
}
