namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Windows.Data;

    #endregion

    /// <summary>
    ///     Converts the SubscriptionStatus into its display Title
    /// </summary>
    public sealed class SubscriptionStatusConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        ///     Converts the source type to a target type.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType">Type of the target types.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool. Null throws on the unboxing. Only false gives the expired
            // title.
            return (bool)value == false ? Views.Properties.Resources.AboutBoxExpiredSubscription : Views.Properties.Resources.AboutBoxValidSubscription;
        }

        /// <summary>
        ///     Converts the target type back to the source.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType">Type of the target types.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
