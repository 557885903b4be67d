/*
 * History and event retention in days, with 0 meaning keep forever; months are fixed at 30 and 60
 * days.
 */
namespace DataModel.Settings.ScanControl
{
    public enum DaysToKeepHistoryAndEventItems
    {
        KeepForever = 0,
        TwoDays = 2,
        OneWeek = 7,
        TwoWeeks = 14,
        OneMonth = 30,
        TwoMonths = 60,
    }
}
