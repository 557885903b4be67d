// A content control that fades its content in whenever the content changes and reports the end of it.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Controls
{
    /// <summary>
    /// Shows its content with a fade-in each time the content changes and raises
    /// <see cref="TransitionCompleted" /> when the fade has finished.
    /// </summary>
    public class TransitioningContentControl : ContentControl
    {
        private static readonly Duration TransitionDuration = new Duration(TimeSpan.FromMilliseconds(300));

        /// <summary>
        /// Raised when the transition to new content has finished.
        /// </summary>
        public event RoutedEventHandler TransitionCompleted;

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);

            var fadeIn = new DoubleAnimation(0, 1, TransitionDuration);
            fadeIn.Completed += (sender, e) => OnTransitionCompleted();
            BeginAnimation(OpacityProperty, fadeIn);
        }

        protected virtual void OnTransitionCompleted()
        {
            RoutedEventHandler handler = TransitionCompleted;
            if (handler != null)
            {
                handler(this, new RoutedEventArgs());
            }
        }
    }
}
