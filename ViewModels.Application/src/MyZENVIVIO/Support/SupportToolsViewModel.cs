// The support tools window: how much the service logs, its log files, a diagnostics package for
// support, beta updates, and loading threat definitions from a file.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Commanding;
using Interfaces;
using Models.Controllers.ActiveProtection;
using Models.Controllers.Firewall;
using Models.Controllers.Service;
using Models.Interfaces.Application;
using Models.Interfaces.Controllers;
using Unity;
using ViewModels.Interfaces.Application.MyZENVIVIO.Support;
using ViewModels.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace ViewModels.Application.MyZENVIVIO.Support
{
    /// <summary>
    /// Backs the support tools window in five ways: it reads and writes logging switches on the
    /// service, firewall and active protection models; opens the log folder; forwards
    /// definition-file commands to the shared application commands; and builds a zipped diagnostics
    /// package in the background. The logger, application and threat definition models arrive
    /// through write-only [Dependency] setters and stay null until then, so every getter that uses
    /// them falls back to a default. A diagnostics run copies log and configuration files into a
    /// timestamped temp folder and saves two event logs there. It then zips the folder, deletes it
    /// and publishes the zip path through DiagnosticsFile.
    /// </summary>
    public sealed class SupportToolsViewModel : ObservableViewModel<SupportToolsViewModel>, ISupportToolsViewModel
    {
        private readonly RelayCommand reApplyDefinitionsFileCommand = new RelayCommand();
        private readonly RelayCommand runDiagnosticsCommand = new RelayCommand();
        private readonly RelayCommand showLogFilesCommand = new RelayCommand();
        /// <summary>
        /// The three injected models below are null until their [Dependency] setters run.
        /// </summary>
        private IApplicationModel applicationModel;
        /// <summary>
        /// Null until a diagnostics run succeeds; a failed run leaves the previous path in place.
        /// </summary>
        private string diagnosticsFile;
        private bool isRunningDiagnostics;
        private ILogger logger;
        private IThreatDefinitionModel threatDefinitionModel;

        private SupportToolsViewModel()
        {
            // Evaluated on each query, so the command becomes available once the logger is
            // injected and its log folder exists.
            showLogFilesCommand.CanExecuteHandler += o => LogFolder != null && Directory.Exists(LogFolder);
            showLogFilesCommand.ExecuteHandler += o =>
                                                  {
                                                      // Opening a folder path through the shell may start
                                                      // no new process and return null, which using
                                                      // accepts; the Process object is released at once
                                                      // because nothing waits on it.
                                                      using (Process.Start(LogFolder))
                                                      {
                                                      }
                                                  };
            // Blocks a second run while one is going; RunDiagnosticsAsync sets the flag on the
            // calling thread before it queues the task.
            runDiagnosticsCommand.CanExecuteHandler += o => !isRunningDiagnostics;
            runDiagnosticsCommand.ExecuteHandler += o => RunDiagnosticsAsync();
            // Both halves pass the parameter to the shared application command, so availability
            // follows that command.
            reApplyDefinitionsFileCommand.CanExecuteHandler += o => ControllerCommands.ApplicationCommands.ReApplyDefinitionUpdates.CanExecute(o);
            reApplyDefinitionsFileCommand.ExecuteHandler += o => ControllerCommands.ApplicationCommands.ReApplyDefinitionUpdates.Execute(o);
        }

        [Dependency]
        public IApplicationModel ApplicationModel
        {
            set
            {
                applicationModel = value;
                // Announced so the bound checkbox re-reads the value now that a model is present.
                OnPropertyChanged("InstallBetaUpdates");
            }
        }

        [Dependency]
        public ILogger Logger
        {
            set
            {
                logger = value;
                // LogLevel reads through the logger, so it is re-announced once the logger
                // arrives.
                OnPropertyChanged("LogLevel");
            }
        }

        [Dependency]
        public IThreatDefinitionModel ThreatDefinitionModel
        {
            set
            {
                if (value != threatDefinitionModel)
                {
                    threatDefinitionModel = value;
                    // Re-announces DefinitionsVersion whenever the model raises
                    // ConfigurationChanged.
                    threatDefinitionModel.ConfigurationChanged += (o, e) => OnPropertyChanged("DefinitionsVersion");
                    OnPropertyChanged("DefinitionsVersion");
                }
            }
        }

        /// <summary>
        /// The version of the threat definitions in use; 0 when none are installed.
        /// </summary>
        public uint DefinitionsVersion
        {
            get { return threatDefinitionModel != null && threatDefinitionModel.Version != null ? threatDefinitionModel.Version.Version : 0; }
        }

        /// <summary>
        /// The last diagnostics package made, to hand to support.
        /// </summary>
        public string DiagnosticsFile
        {
            get { return diagnosticsFile; }
            private set
            {
                if (value != diagnosticsFile)
                {
                    diagnosticsFile = value;
                    OnPropertyChanged("DiagnosticsFile");
                }
            }
        }

        public bool InstallBetaUpdates
        {
            // False without an application model, and the setter then does nothing.
            get { return applicationModel != null && applicationModel.InstallBetaUpdates; }
            set
            {
                if (applicationModel != null && value != applicationModel.InstallBetaUpdates)
                {
                    // Passes the current BetaVendor back unchanged, so only the beta flag changes.
                    applicationModel.UpdateBetaInformation(value, applicationModel.BetaVendor);
                    OnPropertyChanged("InstallBetaUpdates");
                }
            }
        }

        public bool IsRunningDiagnostics
        {
            get { return isRunningDiagnostics; }
            private set
            {
                if (value != isRunningDiagnostics)
                {
                    isRunningDiagnostics = value;
                    OnPropertyChanged("IsRunningDiagnostics");
                }
            }
        }

        /// <summary>
        /// Whether active protection logs what it does.
        /// </summary>
        public bool LogActiveProtectionActivity
        {
            // The logging switches below go straight to the models' shared instances, not injected
            // ones, and raise a change notice on every set, even when the value is the same.
            get { return ActiveProtectionModel.Instance.IsLoggingEnabled; }
            set
            {
                ActiveProtectionModel.Instance.IsLoggingEnabled = value;
                OnPropertyChanged("LogActiveProtectionActivity");
            }
        }

        public bool LogBootTimeEvents
        {
            get { return FirewallModel.Instance.LogBootTimeEvents; }
            set
            {
                FirewallModel.Instance.LogBootTimeEvents = value;
                OnPropertyChanged("LogBootTimeEvents");
            }
        }

        public bool LogFirewallDriverActivity
        {
            get { return FirewallModel.Instance.IsDriverLoggingEnabled; }
            set
            {
                FirewallModel.Instance.IsDriverLoggingEnabled = value;
                OnPropertyChanged("LogFirewallDriverActivity");
            }
        }

        /// <summary>
        /// Whether the service also writes its log to the Windows event log.
        /// </summary>
        public bool LogToEventLog
        {
            get { return ServiceModel.Instance.LogToWindowsEventLog; }
            set
            {
                ServiceModel.Instance.LogToWindowsEventLog = value;
                OnPropertyChanged("LogToEventLog");
            }
        }

        /// <summary>
        /// How much the service logs: nothing, errors, errors and normal activity, or everything.
        /// </summary>
        public SBLogger_LogLevelEnum LogLevel
        {
            // Reports the none level until a logger is injected; a value set before then is
            // dropped.
            get { return logger != null ? logger.LogLevel : SBLogger_LogLevelEnum.SBLogger_LogLevelNone; }
            set
            {
                if (logger != null && value != logger.LogLevel)
                {
                    logger.LogLevel = value;
                    OnPropertyChanged("LogLevel");
                }
            }
        }

        /// <summary>
        /// Loads threat definitions from the file given as the parameter.
        /// </summary>
        public ICommand OpenDefinitionsFile
        {
            // Hands out the shared command itself, so the file parameter from the view reaches it
            // directly.
            get { return ControllerCommands.ApplicationCommands.LoadDefinitionUpdates; }
        }

        public ICommand ReApplyDefinitionsFile
        {
            get { return reApplyDefinitionsFileCommand; }
        }

        public ICommand RunDiagnostics
        {
            get { return runDiagnosticsCommand; }
        }

        public ICommand ShowLogFiles
        {
            get { return showLogFilesCommand; }
        }

        private string LogFolder
        {
            get
            {
                var path = logger != null ? logger.LogFilePath : null;
                // The folder of the service log file: a log path of C:\Logs\service.log gives
                // C:\Logs. Null when there is no logger or the path is empty.
                return string.IsNullOrEmpty(path) ? null : Path.GetDirectoryName(path);
            }
        }

        private void RunDiagnosticsAsync()
        {
            IsRunningDiagnostics = true;
            // Scheduled on TaskScheduler.Default, so the work runs on a pool thread even when the
            // caller runs under a UI scheduler; the property sets inside therefore raise their
            // notices from that thread.
            Task.Factory.StartNew(() =>
                                  {
                                      try
                                      {
                                          DiagnosticsFile = CollectDiagnostics();
                                      }
                                      catch (Exception e)
                                      {
                                          // Any failure is logged and leaves DiagnosticsFile at
                                          // its previous value; finally clears the busy flag
                                          // either way.
                                          log.Error("The diagnostics package could not be made.", e);
                                      }
                                      finally
                                      {
                                          IsRunningDiagnostics = false;
                                      }
                                  },
                                  CancellationToken.None,
                                  TaskCreationOptions.None,
                                  TaskScheduler.Default);
        }

        /// <summary>
        /// Copies the service's and the application's log files, the user's configuration files and
        /// the Windows event logs into a fresh folder and packs it into one zip file beside it.
        /// </summary>
        private string CollectDiagnostics()
        {
            var root = Path.Combine(Path.GetTempPath(), Resources.DiagnosticsFileFolder);
            // Named with the local time to the second in the pattern yyyyMMddHHmmss, giving 14
            // digits; CreateDirectory does not fail if the folder already exists.
            var folder = Path.Combine(root, DateTime.Now.ToString("yyyyMMddHHmmss"));
            Directory.CreateDirectory(folder);

            // Copied flat into one folder with overwrite on, so when a file name occurs in more
            // than one source, the copy made last is kept; a missing source folder is skipped.
            CopyFiles(LogFolder, Resources.LogFileMask, folder);
            CopyFiles(Product.Utils.UserLogFilePath, Resources.LogFileMask, folder);
            CopyFiles(Path.Combine(Product.Utils.UserFilePath, "ConfigFiles"), Resources.ConfigurationFileMask, folder);

            // Event log failures from the native layer only produce warnings, so the package is
            // still made without those logs.
            BackupEventLog(Resources.SystemEventLogName, Path.Combine(folder, Resources.SystemEventFileName));
            BackupEventLog(Resources.ApplicationEventLogName, Path.Combine(folder, Resources.AppEventFileName));

            // The zip sits in the root beside the folder and takes the folder's timestamp name
            // through the format resource.
            var zipFile = Path.Combine(root, string.Format(Resources.ZipFileFormat, Path.GetFileName(folder)));
            // CreateFromDirectory throws if the target exists, so any old file is removed first;
            // File.Delete does nothing when there is none.
            File.Delete(zipFile);
            ZipFile.CreateFromDirectory(folder, zipFile);
            // Only the zip is kept; the copied files are removed with the folder.
            Directory.Delete(folder, true);
            return zipFile;
        }

        private static void CopyFiles(string sourceFolder, string mask, string destination)
        {
            if (string.IsNullOrEmpty(sourceFolder) || !Directory.Exists(sourceFolder))
            {
                return;
            }

            // Top-level files only, since GetFiles without a search option does not descend into
            // subfolders.
            foreach (var file in Directory.GetFiles(sourceFolder, mask))
            {
                File.Copy(file, Path.Combine(destination, Path.GetFileName(file)), true);
            }
        }

        /// <summary>
        /// Saves a Windows event log to a file; where there is no such log, nothing is saved.
        /// </summary>
        private static void BackupEventLog(string logName, string backupFile)
        {
            try
            {
                // A null server name opens the log on the local machine; a zero handle means the
                // log could not be opened, and nothing is saved.
                IntPtr handle = NativeMethods.OpenEventLog(null, logName);
                if (handle != IntPtr.Zero)
                {
                    NativeMethods.BackupEventLog(handle, backupFile);
                    NativeMethods.CloseEventLog(handle);
                }
            }
            catch (Exception e)
            {
                // Only interop load failures and ExternalException, which covers Win32 and COM
                // errors, become warnings. Anything else goes up to CollectDiagnostics and ends
                // the run through the catch in RunDiagnosticsAsync.
                if (!(e is DllNotFoundException || e is EntryPointNotFoundException || e is ExternalException))
                {
                    throw;
                }

                log.Warn("The event log " + logName + " could not be saved.", e);
            }
        }
    }
}
