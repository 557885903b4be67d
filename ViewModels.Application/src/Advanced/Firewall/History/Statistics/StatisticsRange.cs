namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{
    /// <summary>
    /// Represents a range shown by StatisticsViewModel
    /// </summary>
    public enum StatisticsRange
    {
        /// <summary>
        /// Names mirror StatisticsRangeDays one to one; keep both enums in step.
        /// </summary>
        LastHour,
        LastDay,
        LastWeek,
        LastMonth,
    }
}
