/*
 * Exports SaveEvent through MEF. Each call appends the event to the imported log and then rewrites
 * the log file with all buffered events.
 */
namespace Infrastructure.Telemetry
{
    using System.ComponentModel.Composition;
    using Microsoft.WebAnalytics;

    public sealed class FileWriter
    {
        [Import]
        public FileEventLog EventLog { get; set; }

        [Export]
        public void SaveEvent(AnalyticsEventArgs args)
        {
            this.EventLog.WriteEntry(args.AnalyticsEvent);
            this.EventLog.WriteLog();
        }
    }
}
