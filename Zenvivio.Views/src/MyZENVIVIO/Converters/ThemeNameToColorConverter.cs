namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;
    using System.Windows.Media;

    #endregion

    /// <summary>
    ///     Converts a theme name (i.e. 'Green', 'Orange', etc.) into its respective
    ///     <see cref="SolidColorBrush" />
    /// </summary>
    public sealed class ThemeNameToColorConverter : IValueConverter
    {
        /// <summary>
        /// Keys are case-sensitive. Each converter instance creates its own brushes.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private Dictionary<string, SolidColorBrush> map =
            new Dictionary<string, SolidColorBrush>
            {
                {
                    "Light", new SolidColorBrush(Colors.White)
                },
                {
                    "Dark", new SolidColorBrush(Colors.Black)
                },
                {
                    "Green", new SolidColorBrush(Colors.Green)
                },
                {
                    "Purple", new SolidColorBrush(Colors.Purple)
                },
                {
                    "Orange", new SolidColorBrush(Colors.Orange)
                },
                {
                    "Red", new SolidColorBrush(Colors.Red)
                }
            };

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
                // A name missing from the map throws KeyNotFoundException. A non-string value
                // throws on the cast.
                return map[(string)value];
            }

            return Binding.DoNothing;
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
