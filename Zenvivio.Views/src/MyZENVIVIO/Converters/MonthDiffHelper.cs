namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;

    #endregion

    /// <summary>
    ///     Calculates the number of whole months between two dates.
    /// </summary>
    internal static class MonthDiffHelper
    {
        /// <summary>
        ///     Gets the number of whole months between two dates, regardless of their order.
        /// </summary>
        /// <param name="from">First date.</param>
        /// <param name="to">Second date.</param>
        /// <returns>The number of whole months.</returns>
        internal static int GetMonthsBetween(DateTime from,
                                             DateTime to)
        {
            // Swapping makes the result the same for either argument order.
            if (from > to)
            {
                DateTime swap = from;
                from = to;
                to = swap;
            }

            // Example: 31 January to 1 March gives (3-1) = 2 raw months.
            int months = Math.Abs((to.Year * 12 + (to.Month - 1)) -
                                  (from.Year * 12 + (from.Month - 1)));

            // Subtract one when a whole final month has not elapsed. Example: 31 January plus 2
            // months is 31 March, which is after 1 March, so the result is 1.
            if (from.AddMonths(months) > to || to.Day < from.Day)
            {
                return months - 1;
            }

            return months;
        }
    }
}
