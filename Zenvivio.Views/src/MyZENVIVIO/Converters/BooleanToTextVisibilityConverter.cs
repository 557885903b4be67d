namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    #endregion

    /// <summary>
    /// Shows the text only for an explicit false. True, null or a non-bool value hides it. Hidden
    /// keeps the layout space, unlike Collapsed.
    /// </summary>
    public sealed class BooleanToTextVisibilityConverter : IValueConverter
    {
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
            // A non-null value of any type other than bool throws on this cast.
            var keyPart = (bool?)value;

            return ((null != keyPart) && !keyPart.Value)
                       ? Visibility.Visible
                       : Visibility.Hidden;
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
            throw new NotSupportedException();
        }

        #endregion
    }
}
