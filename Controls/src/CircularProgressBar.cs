// The progress indicator of the overview's clean-progress card.
using System.Windows;
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A <see cref="ProgressBar" /> for the cards: indeterminate while <see cref="IndeterminateProgress" /> is set,
    /// and placed with <see cref="MarginProgressBarLow" /> below half way and <see cref="MarginProgressBarHigh" />
    /// from half way on.
    /// </summary>
    public class CircularProgressBar : ProgressBar
    {
        /// <summary>
        /// A change callback copies this value into IsIndeterminate; setting IsIndeterminate
        /// directly does not write back here.
        /// </summary>
        public static readonly DependencyProperty IndeterminateProgressProperty =
            DependencyProperty.Register("IndeterminateProgress", typeof(bool), typeof(CircularProgressBar),
                                        new FrameworkPropertyMetadata(false, OnIndeterminateProgressChanged));

        /// <summary>
        /// Both margins default to a zero Thickness, and changing either one picks the margin
        /// again.
        /// </summary>
        public static readonly DependencyProperty MarginProgressBarHighProperty =
            DependencyProperty.Register("MarginProgressBarHigh", typeof(Thickness), typeof(CircularProgressBar),
                                        new FrameworkPropertyMetadata(new Thickness(), OnMarginChanged));

        public static readonly DependencyProperty MarginProgressBarLowProperty =
            DependencyProperty.Register("MarginProgressBarLow", typeof(Thickness), typeof(CircularProgressBar),
                                        new FrameworkPropertyMetadata(new Thickness(), OnMarginChanged));

        public bool IndeterminateProgress
        {
            get { return (bool)GetValue(IndeterminateProgressProperty); }
            set { SetValue(IndeterminateProgressProperty, value); }
        }

        public Thickness MarginProgressBarHigh
        {
            get { return (Thickness)GetValue(MarginProgressBarHighProperty); }
            set { SetValue(MarginProgressBarHighProperty, value); }
        }

        public Thickness MarginProgressBarLow
        {
            get { return (Thickness)GetValue(MarginProgressBarLowProperty); }
            set { SetValue(MarginProgressBarLowProperty, value); }
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            // The base call runs first, so ValueChanged listeners see the value before the margin
            // moves.
            base.OnValueChanged(oldValue, newValue);
            UpdateMargin();
        }

        private static void OnIndeterminateProgressChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CircularProgressBar)d).IsIndeterminate = (bool)e.NewValue;
        }

        private static void OnMarginChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CircularProgressBar)d).UpdateMargin();
        }

        private void UpdateMargin()
        {
            // With Minimum 0 and Maximum 100, Value 49 gives 49 >= 50 false, so the low margin
            // applies; Value 50 gives the high margin. When Minimum equals Maximum, 0 >= 0 always
            // selects the high margin.
            Margin = Value - Minimum >= (Maximum - Minimum) / 2 ? MarginProgressBarHigh : MarginProgressBarLow;
        }
    }
}
