namespace Views.Application.Overview.HealthReport.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using DataModel.Application;
    using Views.Properties;

    /// <summary>
    /// Value converter that converts a health report enumeration status
    /// to a localized string.
    /// </summary>
    public sealed class StatusToTextConverter : IValueConverter
    {
        /// <summary>
        /// Convert a status value to a localized string.
        /// </summary>
        /// <param name="value">The status.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, or a status outside the three cases below, leaves the target
            // unchanged.
            object converted = Binding.DoNothing;

            if (null != value)
            {
                // A non-null value must unbox to HealthReport, or the cast throws.
                HealthReport status = (HealthReport)value;
                switch (status)
                {
                    case HealthReport.AtRisk:
                        converted = Resources.StatusAtRisk;
                        break;

                    case HealthReport.OK:
                        converted = Resources.StatusHealthy;
                        break;

                    case HealthReport.ThreatDetected:
                        converted = Resources.StatusThreatDetected;
                        break;
                }
            }

            return converted;
        }

        #region Methods
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that the binding target produces.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back always throws.
            throw new System.NotImplementedException();
        } 
        #endregion
    }
}
