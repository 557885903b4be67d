/*
 * Exposes the native logger controller as an ILogger: each property getter, setter and method
 * makes one call on the wrapped controller instance and passes values straight through. Nothing is
 * cached, so every read asks the controller again and a set takes effect only there. Every call's
 * trailing sbyte status is discarded, so callers get no sign of whether a call worked.
 */
using Infrastructure;
using Infrastructure.Logging;
using Interfaces;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.Logger
{
    public sealed class Logger : ControllerWrapper<Logger, SBLoggerClass, SBLogger>, ILogger
    {
        /// <summary>
        /// The constructor is private, so no code outside this class can create an instance
        /// directly; it only logs that the wrapper was built.
        /// </summary>
        private Logger()
        {
            log.Info("Logger Controller.");
        }

        public string LogFilePath
        {
            get
            {
                string logFilePath;
                sbyte _;
                ControllerInstance.GetLogFilePath_WithResult(out logFilePath, out _);
                return logFilePath;
            }
        }

        public SBLogger_LogLevelEnum LogLevel
        {
            get
            {
                SBLogger_LogLevelEnum logLevel;
                sbyte _;
                ControllerInstance.GetLoggerLevel_WithResult(out logLevel, out _);
                return logLevel;
            }
            set
            {
                sbyte _;
                ControllerInstance.SetLoggerLevel_WithResult(value, out _);
            }
        }
        public uint RolloverFileCount
        {
            get
            {
                uint count;
                sbyte _;
                ControllerInstance.GetLogRolloverFileCount_WithResult(out count, out _);
                return count;
            }
            set
            {
                sbyte _;
                ControllerInstance.SetLogRolloverFileCount_WithResult(value, out _);
            }
        }
        /// <summary>
        /// The value is passed unchanged to the SizeMB controller calls; no unit conversion happens
        /// here.
        /// </summary>
        public uint RolloverSize
        {
            get
            {
                uint sizeInMB;
                sbyte _;
                ControllerInstance.GetLogRolloverSizeMB_WithResult(out sizeInMB, out _);
                return sizeInMB;
            }
            set
            {
                sbyte _;
                ControllerInstance.SetLogRolloverSizeMB_WithResult(value, out _);
            }
        }

        public void DeleteAllLogFiles()
        {
            sbyte _;
            ControllerInstance.DeleteAllLogFiles_WithResult(out _);
        }
        public void Log(SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage)
        {
            sbyte _;
            ControllerInstance.Log_WithResult(logLevel, systemContext, logContext, logMessage, out _);
        }
        /// <summary>
        /// Works like Log, but also forwards errorCode through the controller's LogWithError call.
        /// </summary>
        public void LogError(uint errorCode, SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage)
        {
            sbyte _;
            ControllerInstance.LogWithError_WithResult(errorCode, logLevel, systemContext, logContext, logMessage, out _);
        }
    }
}
