/*
 * Turns a subscription expiration date into one display string by comparing it with today's local
 * date. Missing or unset input reports that the key could not be verified, and sentinel or past
 * dates report expiry. More than 36 whole months gives the PcLifetime text, and shorter spans are
 * worded in days or months. Whole months come from MonthDiffHelper; days come from the date
 * difference.
 */
namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using Views.Properties;

    #endregion

    /// <summary>
    ///     Converts the expiration date for a Subscription Type into
    ///     a Until/PcLifetime/Months/Days presentation format.
    /// </summary>
    public sealed class ExpirationDateConverter : IMultiValueConverter
    {

        /// <summary>
        ///     Converts the source type to a target type.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="targetType">Type of the target type.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>

        #region IMultiValueConverter

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays null when values[0] is null, because no branch below assigns it in that case.
            object result = null;

            // Two bound values are required and neither may be unset; only values[0] is read after
            // this check.
            if (values == null || values.Length < 2 || DependencyProperty.UnsetValue == values[0] || DependencyProperty.UnsetValue == values[1])
            {
                result = Views.Properties.Resources.UnableToVerifyProductKey;
            }
            else if (null != values[0])
            {
                var expirationDate = (DateTime) values[0];

                // DateTime.MinValue and DateTime.MaxValue are both reported as expired rather than
                // measured.
                if ((DateTime.MinValue.Equals(expirationDate) || DateTime.MaxValue.Equals(expirationDate)))
                {
                    result = Views.Properties.Resources.SubscriptionExpired;
                }
                else
                {
                    // Local midnight today; any expiration earlier than this has already passed.
                    DateTime end = DateTime.Now.Date;

                    if (expirationDate < end)
                    {
                        result = Views.Properties.Resources.SubscriptionExpired;
                    }
                    else
                    {
                        int months = MonthDiffHelper.GetMonthsBetween(end,
                                                                      expirationDate);

                        // Counts whole months from today. An expiration one day short of a full
                        // calendar month ahead counts as 0 months and drops into the day branch.
                        if (36 < months)
                        {
                            result = Views.Properties.Resources.PcLifetime;
                        }
                        else if (0 == months)
                        {
                            // A time later today gives 0 and the expires-today text. A date 10
                            // days ahead gives the days format with 10 and the short date.
                            int days = (expirationDate - end).Days;

                            if (0 > days)
                            {
                                result = Views.Properties.Resources.SubscriptionExpired;
                            }
                            else if (0 == days)
                            {
                                result = Views.Properties.Resources.SubscriptionExpiresToday;
                            }
                            else if (1 < days)
                            {
                                result = string.Format(Views.Properties.Resources.ExpirationDaysFormat,
                                                       days,
                                                       expirationDate.ToShortDateString());
                            }
                            else if (1 == days)
                            {
                                result = string.Format(Views.Properties.Resources.ExpirationDayFormat,
                                                       expirationDate.ToShortDateString());
                            }
                        }
                        else if (1 == months)
                        {
                            result = string.Format(Views.Properties.Resources.ExpirationMonthFormat,
                                                   expirationDate.ToShortDateString());
                        }
                        else
                        {
                            // Covers 2 to 36 months. Unlike the other formats, this passes the
                            // full DateTime, so how it renders depends on the resource's format
                            // item.
                            result = string.Format(Views.Properties.Resources.ExpirationMonthsFormat,
                                                   months,
                                                   expirationDate);
                        }
                    }
                }
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
