namespace Views.Application.Overview.Cards.Converters
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using DataModel.Controllers;
    using Views.Properties;

    /// <summary>
    /// Value converter that converts multiple control page source values
    /// to a Uri value representing the proper page to show in the application's
    /// main <seealso cref="Frame"/> control.
    /// </summary>
    public sealed class HealthReportPageSourceConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members
        /// <summary>
        /// Converts values to a single value.
        /// </summary>
        /// <param name="values">The array of values that the source bindings in the 
        /// <see cref="MultiBinding"/>.
        /// </param>
        /// <param name="targetType">
        /// The <seealso cref="Type"/> of binding target property.
        /// </param>
        /// <param name="parameter"><seealso cref="object"/> to use as the parameter
        /// for conversion.</param>
        /// <param name="culture"><seealso cref="CultureInfo"/> to use in the
        /// conversion.</param>
        /// <returns>A converted <seealso cref="Uri"/> value. If this method returns 
        /// null, the valid null value is used.
        /// </returns>
        /// <exception cref="Exception">If there are exceptions</exception>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the target unchanged when values is null, when any input is
            // still unset, or when the frame already shows the page.
            object value = Binding.DoNothing;

            if (null != values)
            {
                // While any source binding has not resolved, the casts below would fail, so no
                // conversion is attempted.
                if (!values.Any(v => DependencyProperty.UnsetValue == v)) 
                {
                    // The MultiBinding order is fixed: index 2 is the clean-progress flag and
                    // index 3 is the spyware flag. Indices 0 to 4 must be bools and index 5 must
                    // be the Frame.
                    bool scanInProgress = (bool)values[0];
                    bool malwareFound = (bool)values[1];
                    bool spywareFound = (bool)values[3];
                    bool cleanProgress = (bool)values[2];
                    bool spyBlasterChanges = (bool)values[4];
                    Frame mainFrame = (Frame)values[5];

                    string source = null;

                    // Priority order is scan in progress, then any findings, then clean progress,
                    // and otherwise the overview card.
                    if (scanInProgress)
                    {
                        source = Resources.ScanProgressCard;
                    }
                    else
                    {
                        source = malwareFound || spywareFound || spyBlasterChanges ? Resources.ScanCompleteCard : 
                                                                                     cleanProgress ? Resources.CleanProgressCard : 
                                                                                                     null;
                    }

                    if (source == null) 
                    {
                        value = new Uri(Resources.OverviewCard, UriKind.RelativeOrAbsolute); 
                    }
                    else
                    {
                        value = new Uri(source, UriKind.RelativeOrAbsolute);
                    }

                    // prevent infinite looping
                    if ((null != mainFrame.Source) && 
                        (mainFrame.Source.OriginalString != null) &&
                        mainFrame.Source.OriginalString.Contains(((Uri)value).OriginalString))
                    {
                        value = Binding.DoNothing;
                    }
                } 
            }

            return value;
        }

        #region Methods
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that the binding target produces.</param>
        /// <param name="targetTypes">The array of types to convert to. The array length indicates the number and types of values that are suggested for the method to return.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>An array of values that have been converted from the target value back to the source values.</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back always throws.
            throw new NotImplementedException();
        }
 
        #endregion
        #endregion
    }
}
