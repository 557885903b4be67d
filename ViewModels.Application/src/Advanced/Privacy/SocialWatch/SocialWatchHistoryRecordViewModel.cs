// One social watch scan in the history list: when it ran, how much it looked at and what it found.
using System;
using System.Collections.Generic;
using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;

namespace ViewModels.Application.Advanced.Privacy.SocialWatch
{
    public sealed class SocialWatchHistoryRecordViewModel : ViewModelBase
    {
        public SocialWatchHistoryRecordViewModel(string startTime)
        {
            Date = DateTime.Parse(startTime);
        }

        public DateTime Date { get; private set; }

        /// <summary>
        /// The posts and messages the scan looked at.
        /// </summary>
        public uint ObjectCount { get; set; }

        /// <summary>
        /// The items that carried bad links; 0 shows the nothing-found row.
        /// </summary>
        public uint ThreatCount { get; set; }

        public List<ResultItem> Items { get; set; }
    }
}
