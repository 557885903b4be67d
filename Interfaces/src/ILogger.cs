/*
 * Contract for the service's log. It exposes the file path, the level, and rollover limits given
 * as a file count and a size. It also has calls that write one entry, with or without an error
 * code, and one that deletes all log files.
 */
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces
{
    /// <summary>
    /// The service's own log: its file, level and rollover.
    /// </summary>
    public interface ILogger
    {
        string LogFilePath { get; }

        SBLogger_LogLevelEnum LogLevel { get; set; }

        uint RolloverFileCount { get; set; }

        uint RolloverSize { get; set; }

        void DeleteAllLogFiles();

        void Log(SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage);

        void LogError(uint errorCode, SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage);
    }
}
