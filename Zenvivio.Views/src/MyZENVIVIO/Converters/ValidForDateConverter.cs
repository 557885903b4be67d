namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Globalization;
    using System.Windows.Data;
    using Views.Properties;

    #endregion

    /// <summary>
    ///     Converts the expiration date for a product key into
    ///     a Years/Months/Days presentation format.
    /// </summary>
    public
        sealed
        class ValidForDateConverter : IValueConverter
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
            #region Local members

            DateTime end;
            int months, days;

            #endregion

            // Stays null only when months is 0 and days is negative, zero or one. Those three
            // branches all assign a value, so in practice every path assigns one.
            object result = null;

            if (null == value)
            {
                result = Views.Properties.Resources.UnableToVerifyProductKey;
            }
            else
            {
                var expirationDate = (DateTime)value;

                // MinValue marks an invalid key. It is checked before any date arithmetic.
                if (DateTime.MinValue.Equals(expirationDate))
                {
                    result = Views.Properties.Resources.InvalidKey;
                }
                else
                {
                    // Today is taken as the UTC date. The expiration value is compared as given,
                    // with no conversion.
                    DateTime nowUtc =
                        DateTime.Now.ToUniversalTime();

                    end = nowUtc.Date;

                    // The month count ignores order, so an expired date more than one month back
                    // still counts as positive months. Example: with today 10 March, an expiration
                    // of 1 January gives 2 months.
                    months = MonthDiffHelper.GetMonthsBetween(end,
                                                              expirationDate);

                    // Any span over 36 months is shown as lifetime validity.
                    if (36 < months)
                    {
                        result = Views.Properties.Resources.ValidForPcLifetime;
                    }
                    else if (0 == months)
                    {
                        // Only reached under one whole month. Example: today 1 May, expiring 20
                        // May gives 19 days.
                        days = (expirationDate - end).Days;

                        if (0 > days)
                        {
                            result = Views.Properties.Resources.ExpiredKey;
                        }
                        else if (0 == days)
                        {
                            result = Views.Properties.Resources.KeyExpiresToday;
                        }
                        else if (1 < days)
                        {
                            result = string.Format(Views.Properties.Resources.ValidForDaysFormat,
                                                   days);
                        }
                        else if (1 == days)
                        {
                            result = Views.Properties.Resources.ValidForDay;
                        }
                    }
                    else if (1 == months)
                    {
                        result = Views.Properties.Resources.ValidForMonth;
                    }
                    else
                    {
                        result = string.Format(Views.Properties.Resources.ValidForMonthsFormat,
                                               months);
                    }
                }
            }

            return result;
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
