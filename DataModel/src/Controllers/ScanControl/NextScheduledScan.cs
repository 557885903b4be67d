/*
 * The next scheduled scan's ScanType and DateTime, both fixed by the constructor; the DateTime is
 * stored as passed.
 */
using System;


namespace DataModel.Controllers.ScanControl
{
    public sealed class NextScheduledScan
    {
        public NextScheduledScan( ScanType type, DateTime date )
        {
            Date = date;
            Type = type;
        }

        public DateTime Date { get; private set; }

        public ScanType Type { get; private set; }
    }
}
