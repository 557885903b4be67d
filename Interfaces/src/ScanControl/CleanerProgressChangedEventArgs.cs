/*
 * Packs one cleaner progress callback from the service into a CleanerProgress object that handlers
 * read.
 */
using System;
using DataModel.Controllers.ScanControl;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ScanControl
{
    /// <summary>
    /// One cleaning step as the service reports it, read into the data-model CleanerProgress.
    /// </summary>
    public sealed class CleanerProgressChangedEventArgs : EventArgs
    {
        public CleanerProgressChangedEventArgs(
            uint threatId,
            string threatName,
            SBThreatDefinitions_TraceEnum traceType,
            string itemData,
            uint percentComplete)
        {
            // TraceType is cast from the interop enum to Trace by numeric value. The other fields
            // are copied as received, so PercentComplete keeps whatever range the service sends.
            CleanerProgress = new CleanerProgress
            {
                ThreatId = threatId,
                ThreatName = threatName,
                TraceType = (Trace)traceType,
                ItemData = itemData,
                PercentComplete = percentComplete
            };
        }

        public CleanerProgress CleanerProgress { get; private set; }
    }
}
