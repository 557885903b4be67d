namespace ViewModels.Application.Advanced.Firewall.History.Statistics
{    
    /// <summary>
    /// Represents the number of days for each range shown by the statistics viewmodel
    /// </summary>
    public enum StatisticsRangeDays
    {
        /// <summary>
        /// LastHour is 0 because an hour spans no whole day.
        /// </summary>
        LastHour = 0,
        LastDay = 1,
        LastWeek = 7,
        LastMonth = 30
    }
}
