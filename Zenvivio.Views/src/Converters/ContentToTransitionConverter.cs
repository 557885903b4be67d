namespace Views.Application.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Controls;
    using System.Windows.Data;

    #endregion

    /// <summary>
    ///     Converter that determines the animation that should be used when transitioning
    /// </summary>
    public sealed class ContentToTransitionConverter : IValueConverter
    {
        /// <summary>
        /// Static and shared by every instance. The last chosen transition persists across all
        /// bindings and is returned again for null input.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static string transition = "DefaultTransition";

        /// <summary>
        /// The page from the previous call. Used to choose a direction when the new page is neither
        /// AdvancedPage nor OverviewPage.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Page currentPage;

        #region IValueConverter Members

        /// <summary>
        ///     Converts the source type to a target type.
        /// </summary>
        /// <param name="value">Source value.</param>
        /// <param name="targetType">Type of the target type.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              CultureInfo culture)
        {
            if (value != null)
            {
                // Going to AdvancedPage slides left and going to OverviewPage slides right.
                // Leaving either page for another page slides the other way.
                if (typeof(AdvancedPage) == value.GetType())
                {
                    transition = "LeftTransition";
                }
                else if (typeof(OverviewPage) == value.GetType())
                {
                    transition = "RightTransition";
                }
                else if (currentPage != null && typeof(OverviewPage) == currentPage.GetType())
                {
                    transition = "LeftTransition";
                }
                else if (currentPage != null && typeof(AdvancedPage) == currentPage.GetType())
                {
                    transition = "RightTransition";
                }

                // A non-Page value sets this to null, so the next call can only use the page-type
                // rules.
                currentPage = value as Page;
            }

            // If no rule matched, the previous transition is reused.
            return transition;
        }

        /// <summary>
        ///     Converts the target type back to the source.
        /// </summary>
        /// <param name="value">Target value.</param>
        /// <param name="targetType">Type of the source.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
