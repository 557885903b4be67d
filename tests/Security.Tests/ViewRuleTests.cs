/*
 * Checks that MonthDiffHelper.GetMonthsBetween returns the count of whole months between two
 * dates, and the same count when the dates are swapped.
 */
using System;
using Views.Application.MyZENVIVIO.Converters;
using Xunit;

namespace Security.Tests
{
    /// <summary>The plain rules under the screens (the screens themselves need WPF).</summary>
    public class ViewRuleTests
    {
        [Fact]
        public void OnlyWholeMonthsCountWhicheverDateComesFirst()
        {
            // Jan 31 to Mar 1 spans 29 days yet is expected to give 1, not 2.
            Assert.Equal(1, MonthDiffHelper.GetMonthsBetween(new DateTime(2026, 1, 31), new DateTime(2026, 3, 1)));
            // Same pair as above, swapped, must give the same count.
            Assert.Equal(1, MonthDiffHelper.GetMonthsBetween(new DateTime(2026, 3, 1), new DateTime(2026, 1, 31)));
            Assert.Equal(12, MonthDiffHelper.GetMonthsBetween(new DateTime(2025, 6, 15), new DateTime(2026, 6, 15)));
            // One day short of a month gives 0.
            Assert.Equal(0, MonthDiffHelper.GetMonthsBetween(new DateTime(2026, 6, 15), new DateTime(2026, 7, 14)));
        }
    }
}
