/*
 * Creates one FileEventLog at isolated scope and exports it through MEF for importers such as
 * FileWriter. Its file name comes from a resource format filled with the creation time.
 */
namespace Infrastructure.Telemetry
{
    using System;
    using System.ComponentModel.Composition;
    using System.IO.IsolatedStorage;
    using Infrastructure.Telemetry.Properties;
    using Microsoft.WebAnalytics;

    public sealed class FileEventLogFactory
    {
        /// <summary>
        /// The hh format is the 12-hour clock, so logs created at 01:00 and at 13:00 get the same
        /// hour digits.
        /// </summary>
        FileEventLog fileEventLog = new FileEventLog(string.Format(Resources.TelemetryFileNameFormat, DateTime.Now.ToString("yyyyMMddhhmmss")), Scope.Isolated);

        [Export]
        public FileEventLog EventLog
        {
            get { return this.fileEventLog; }
        }
    }
}
