/*
 * Quarantine actions and retention periods, where each period value is a count of days and 0 keeps
 * threats forever.
 */
using System;

namespace DataModel.Settings.Quarantine
{
    public enum Action
    {
        DeleteFromQuarantine = 0,
        Quarantine = 1,
        Unquarantine = 2,
        Purge = 3
    }

    public enum DaysToKeepThreatsInQuarantine
    {
        KeepForever = 0,
        TwoDays = 2,
        OneWeek = 7,
        TwoWeeks = 14,
        OneMonth = 30,
        TwoMonths = 60,
    }
}
