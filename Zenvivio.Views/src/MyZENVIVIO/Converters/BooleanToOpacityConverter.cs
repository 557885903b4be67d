namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Windows.Data;

    #endregion

    /// <summary>
    ///     Converts a boolean value into an opacity value.
    /// </summary>
    public sealed class BooleanToOpacityConverter : IValueConverter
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
            // Null counts as its own state, not as false.
            var state = (bool?)value;

            // True gives 0.9, false gives 1.0, and null gives 0.4.
            return (state != null)
                       ? (state.Value ? 0.9 : 1.0)
                       : 0.4;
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
