/*
 * Wraps one system-update scan result for display: local start time, duration, update count and
 * the update items themselves.
 */
using System;
using System.Collections.Generic;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

namespace ViewModels.Application.Advanced.Updates.UpdateHistory
{
    public sealed class SoftwarePatchesUpdateHistoryRecordViewModel : ViewModelBase 
    {


        /// <summary>
        /// With no timestamp, both times are MinValue and ElapsedTime is TimeSpan.MinValue; a start
        /// of 10:00 and an end of 10:05 give five minutes. A null Update list gives a count of 0, a
        /// null UpdateItems and UpdatesFound false.
        /// </summary>
        public SoftwarePatchesUpdateHistoryRecordViewModel(SystemUpdateScanResultsUpdates updates)
        {
            DateTime beginning = updates.dateTimeStampUTC == null ? DateTime.MinValue : DateTime.Parse(updates.dateTimeStampUTC.start);
            DateTime end = updates.dateTimeStampUTC == null ? DateTime.MinValue : DateTime.Parse(updates.dateTimeStampUTC.end);
            Date = beginning.ToLocalTime();
            ElapsedTime = updates.dateTimeStampUTC == null ? TimeSpan.MinValue : end - beginning;
            NumberOfUpdates = updates.Update == null ? 0 : updates.Update.Count;
            UpdateItems = updates.Update;
        }


        public DateTime Date { get; private set; }


        public TimeSpan ElapsedTime { get; private set; }


        public int NumberOfUpdates { get; private set; }


        public bool UpdatesFound
        {
            get { return NumberOfUpdates > 0; }
        }


        public List<SystemUpdateScanResultsUpdatesUpdate> UpdateItems { get; private set; }
    }
}
