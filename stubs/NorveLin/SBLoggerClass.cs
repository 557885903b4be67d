// Stand-in for the [ComImport] coclass SBLoggerClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's log):
// entries at or under the logger level go to <data>/Logs/NorveLin.log, which rolls over to NorveLin.1.log ...
// past the rollover size, keeping the rollover count of files. Level, size and count start from the defaults of
// ZENVIVIO.Consumer.Schemas' ServiceConfig.
using System;
using System.Globalization;
using System.IO;
using ZENVIVIO.Consumer.Schemas.ServiceConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBLoggerClass : ISBLogger, SBLogger
    {
        private readonly object gate = new object();
        private SBLogger_LogLevelEnum level;
        private uint rolloverSizeMB;
        private uint rolloverFileCount;

        public SBLoggerClass()
        {
            var defaults = new ServiceConfig();
            level = (SBLogger_LogLevelEnum)defaults.LogLevel;
            rolloverSizeMB = defaults.RollOverSizeMB;
            rolloverFileCount = defaults.FileCount;
        }

        private static string LogFolder
        {
            get { return ServiceData.SubFolder("Logs"); }
        }

        private static string LogFile
        {
            get { return Path.Combine(LogFolder, "NorveLin.log"); }
        }

        public virtual void Log(SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage) { sbyte r; Log_WithResult(logLevel, systemContext, logContext, logMessage, out r); }
        public virtual void LogWithError(uint errorCode, SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage) { sbyte r; LogWithError_WithResult(errorCode, logLevel, systemContext, logContext, logMessage, out r); }
        public virtual void SetLoggerLevel(SBLogger_LogLevelEnum logLevel) { sbyte r; SetLoggerLevel_WithResult(logLevel, out r); }
        public virtual void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel) { sbyte r; GetLoggerLevel_WithResult(out logLevel, out r); }
        public virtual void DeleteAllLogFiles() { sbyte r; DeleteAllLogFiles_WithResult(out r); }
        public virtual void SetLogRolloverSizeMB(uint logSize) { sbyte r; SetLogRolloverSizeMB_WithResult(logSize, out r); }
        public virtual void SetLogRolloverFileCount(uint fileCount) { sbyte r; SetLogRolloverFileCount_WithResult(fileCount, out r); }
        public virtual void GetLogRolloverSizeMB(out uint logSize) { sbyte r; GetLogRolloverSizeMB_WithResult(out logSize, out r); }
        public virtual void GetLogRolloverFileCount(out uint fileCount) { sbyte r; GetLogRolloverFileCount_WithResult(out fileCount, out r); }
        public virtual void GetLogFilePath(out string logFilePath) { sbyte r; GetLogFilePath_WithResult(out logFilePath, out r); }

        public virtual void Log_WithResult(SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage, out sbyte Result)
        {
            Result = ServiceData.Flag(Write(logLevel, string.Format(CultureInfo.InvariantCulture, "{0}: {1}: {2}", systemContext, logContext, logMessage)));
        }

        public virtual void LogWithError_WithResult(uint errorCode, SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage, out sbyte Result)
        {
            Result = ServiceData.Flag(Write(logLevel, string.Format(CultureInfo.InvariantCulture, "{0}: {1}: {2} (error 0x{3:X8})", systemContext, logContext, logMessage, errorCode)));
        }

        public virtual void SetLoggerLevel_WithResult(SBLogger_LogLevelEnum logLevel, out sbyte Result)
        {
            lock (gate)
                level = logLevel;
            Result = 1;
        }

        public virtual void GetLoggerLevel_WithResult(out SBLogger_LogLevelEnum logLevel, out sbyte Result)
        {
            lock (gate)
                logLevel = level;
            Result = 1;
        }

        public virtual void DeleteAllLogFiles_WithResult(out sbyte Result)
        {
            lock (gate)
                foreach (var file in Directory.GetFiles(LogFolder, "NorveLin*.log"))
                    File.Delete(file);
            Result = 1;
        }

        public virtual void SetLogRolloverSizeMB_WithResult(uint logSize, out sbyte Result)
        {
            Result = ServiceData.Flag(logSize != 0);
            if (Result != 0)
                lock (gate)
                    rolloverSizeMB = logSize;
        }

        public virtual void SetLogRolloverFileCount_WithResult(uint fileCount, out sbyte Result)
        {
            lock (gate)
                rolloverFileCount = fileCount;
            Result = 1;
        }

        public virtual void GetLogRolloverSizeMB_WithResult(out uint logSize, out sbyte Result)
        {
            lock (gate)
                logSize = rolloverSizeMB;
            Result = 1;
        }

        public virtual void GetLogRolloverFileCount_WithResult(out uint fileCount, out sbyte Result)
        {
            lock (gate)
                fileCount = rolloverFileCount;
            Result = 1;
        }

        public virtual void GetLogFilePath_WithResult(out string logFilePath, out sbyte Result)
        {
            logFilePath = LogFile;
            Result = 1;
        }

        private bool Write(SBLogger_LogLevelEnum entryLevel, string text)
        {
            lock (gate)
            {
                if (entryLevel == SBLogger_LogLevelEnum.SBLogger_LogLevelNone || entryLevel > level)
                    return false;
                var file = new FileInfo(LogFile);
                if (file.Exists && file.Length >= (long)rolloverSizeMB * 1024 * 1024)
                    Roll();
                File.AppendAllText(LogFile, string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, entryLevel, text, Environment.NewLine));
                return true;
            }
        }

        private void Roll()
        {
            for (uint i = rolloverFileCount; i >= 1; i--)
            {
                var older = Path.Combine(LogFolder, "NorveLin." + i + ".log");
                var newer = i == 1 ? LogFile : Path.Combine(LogFolder, "NorveLin." + (i - 1) + ".log");
                if (File.Exists(older))
                    File.Delete(older);
                if (File.Exists(newer))
                    File.Move(newer, older);
            }
            if (File.Exists(LogFile))
                File.Delete(LogFile);
        }
    }
}
