namespace CommandHandlers.Infrastructure
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows;
    using Commanding;
    using ControllerCommands;
    using DataModel.Controllers.SoftwareUpdate;
    using DataModel.Controllers.ThreatDefinition;
    using Events.SoftwareUpdate;
    using Events.ThreatDefinition;
    using Interfaces.SoftwareUpdate;
    using Interfaces.ThreatDefinition;
    using Microsoft.Practices.Prism.Events;
    using Unity;
    using Microsoft.Win32;
    using DefinitionStatus = DataModel.Controllers.ThreatDefinition.Status;
    using SoftwareStatus = DataModel.Controllers.SoftwareUpdate.Status;

    public class ApplicationUpdatesCommandHandlers : global::Infrastructure.Singleton<ApplicationUpdatesCommandHandlers>
    {
        #region Member Variables

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        [Obfuscation(Exclude = false)]
        private IThreatDefinition threatDefinition;

        [Obfuscation(Exclude = false)]
        private ISoftwareUpdate softwareUpdate;

        [Obfuscation(Exclude = false)]
        private bool canCancel = true;
        [Obfuscation(Exclude = false)]
        private bool canCheckForDefinitionUpdate = true;
        [Obfuscation(Exclude = false)]
        private bool canCancelSoftwareUpdates = true;
        [Obfuscation(Exclude = false)]
        private bool canCheckForSoftwareUpdate = true;

        [Obfuscation(Exclude = false)]
        private bool isIdle = true;

        #endregion

        /// <summary>
        /// Prevents a default instance of the <see cref="ApplicationUpdatesCommandHandlers"/> class from being created.
        /// </summary>
        private ApplicationUpdatesCommandHandlers()
        {
            // Handlers are wired in the constructor, before any dependency is injected, so the
            // CanExecute checks must cope with a null threat definition or software update.
            this.InitializeCommandHandlers();
        }

        /// <summary>
        /// Sets a IEventAggregator object for publishing new events.
        /// </summary>
        /// <value>An IEventAggregator object for publishing new events.</value>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != this.eventAggregator)
                {
                    this.eventAggregator = value;

                    // Subscriptions are added each time a different aggregator is assigned, and
                    // old subscriptions are not removed.
                    this.eventAggregator.GetEvent<MergeEvent>().Subscribe(this.ThreatDefinitionMerge);
                    this.eventAggregator.GetEvent<PreUpdateEvent>().Subscribe(this.ThreatDefinitionPreUpdate);

                    this.eventAggregator.GetEvent<PreUpdatedEvent>().Subscribe(this.SoftwareUpdatePreUpdate);
                    this.eventAggregator.GetEvent<UpdateStatusEvent>().Subscribe(this.SoftwareUpdatePerformUpdate);
                }
            }
        }

        /// <summary>
        /// Sets a IThreatDefinition object for Handling user threat definition commands.
        /// </summary>
        /// <value>An IThreatDefinition object for Handling user threat definition commands.</value>
        [Dependency]
        public IThreatDefinition ThreatDefinition
        {
            set
            {
                if (value != this.threatDefinition)
                {
                    this.threatDefinition = value;
                }
            }
        }

        /// <summary>
        /// Sets an ISoftwareUpdate object for Handling user threat software update commands.
        /// </summary>
        /// <value>An ISoftwareUpdate object for Handling user software update commands.</value>
        [Dependency]
        public ISoftwareUpdate SoftwareUpdate
        {
            set
            {
                if (value != this.softwareUpdate)
                {
                    this.softwareUpdate = value;
                }
            }
        }

        /// <summary>
        /// Gets an instance of an ApplicationUpdatesCommandHandlers
        /// </summary>
        /// <returns>
        /// an instance of ApplicationUpdatesCommandHandlers
        /// </returns>
        public static ApplicationUpdatesCommandHandlers GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Cancels the definitions updates.
        /// </summary>
        /// <param name="parameter">The command parameter to pass to the process</param>
        [Obfuscation(Exclude = false)]
        private void CancelDefinitionsUpdates(object parameter)
        {
            this.threatDefinition.CancelUpdate();
        }

        /// <summary>
        /// Cancels the software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void CancelSoftwareUpdates(object parameter)
        {
            this.softwareUpdate.CancelDownload();
        }

        /// <summary>
        /// Cancels the updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void CancelUpdates(object parameter)
        {
            this.CancelDefinitionsUpdates(parameter);
        }

        /// <summary>
        /// Indicates whether this instance can cancel definitions updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can cancel definitions updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCancelDefinitionsUpdates(object parameter)
        {
            return this.canCancel;
        }

        /// <summary>
        /// Indicates whether this instance can cancel software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can cancel software updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCancelSoftwareUpdates(object parameter)
        {
            return this.canCancelSoftwareUpdates;
        }

        /// <summary>
        /// Indicates whether this instance can cancel updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can cancel updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCancelUpdates(object parameter)
        {
            return this.CanExecuteCancelDefinitionsUpdates(parameter);
        }

        /// <summary>
        /// Indicates whether this instance can check definition updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can check definition updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCheckForDefinitionUpdates(object parameter)
        {
            return (null != this.threatDefinition) && this.canCheckForDefinitionUpdate;
        }

        /// <summary>
        /// Indicates whether this instance can check for software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can check for software updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCheckForSoftwareUpdates(object parameter)
        {
            return this.canCheckForSoftwareUpdate;
        }

        /// <summary>
        /// Indicates whether this instance can check for updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can check for updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteCheckForUpdates(object parameter)
        {
            return this.CanExecuteCheckForDefinitionUpdates(parameter) &&
                   this.CanExecuteCheckForSoftwareUpdates(parameter);
        }

        /// <summary>
        /// Executes whether or not to install pending software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        /// Bool indicating whether or not a software update can take place
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteInstallPendingSoftwareUpdates(object parameter)
        {
            return (null != this.softwareUpdate);
        }

        /// <summary>
        /// Indicates whether this instance can load definition updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can load definition updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteLoadDefinitionUpdates(object parameter)
        {
            // To be able to load we need to be idle, load is too destruct to let wait.
            return this.isIdle;
        }

        /// <summary>
        /// Indicates whether this instance can re-apply definition updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        /// <returns>
        ///   <c>true</c> if this instance can re-apply definition updates; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private bool CanExecuteReApplyDefinitionUpdates(object parameter)
        {
            // To be able to apply we need to be idle, applying the dat for a full update is too destructive to let wait.
            return this.isIdle;
        }

        /// <summary>
        /// Checks the definition updates.
        /// </summary>
        /// <param name="parameter">The exceute parameter</param>
        [Obfuscation(Exclude = false)]
        private void CheckForDefinitionUpdates(object parameter)
        {
            // The flag is cleared even when no threat definition is set; in that case
            // CanExecuteCheckForDefinitionUpdates is already false.
            this.canCheckForDefinitionUpdate = false;
            if (null != this.threatDefinition)
            {
                this.threatDefinition.CheckForUpdate();
            }
        }

        /// <summary>
        /// Checks for software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void CheckForSoftwareUpdates(object parameter)
        {
            if (null != this.softwareUpdate)
            {
                this.softwareUpdate.Download();
            }
        }

        /// <summary>
        /// Checks the updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void CheckForUpdates(object parameter)
        {
            this.CheckForDefinitionUpdates(parameter);
        }

        /// <summary>
        /// Determines whether [is manual software update] [the specified update path].
        /// </summary>
        /// <param name="updatePath">The update path.</param>
        /// <returns>
        ///   <c>true</c> if [is manual software update] [the specified update path]; otherwise, <c>false</c>.
        /// </returns>
        [Obfuscation(Exclude = false)]
        private static bool IsManualSoftwareUpdate(string updatePath)
        {
            const int IncorrectPath = -1;
            // The path with a ":name" suffix refers to an NTFS alternate data stream;
            // GetFileAttributes returns -1 (INVALID_FILE_ATTRIBUTES) when that stream does not
            // exist, so having the stream marks a manual update.
            var returnValue = GetFileAttributes(updatePath + ":Zenvivio.ManualUpdate");

            return returnValue != IncorrectPath;
        }

        /// <summary>
        /// Installs the pending software updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void InstallPendingSoftwareUpdates(object parameter)
        {
            // A null parameter throws here, so this command needs a non-null parameter.
            var arguments = parameter.ToString();

            var command = "/upgrade /NS /sven ";

            // The two names compared here keep the argument taken from the parameter even for a
            // manual update. Comparisons ignore case, and a manual update with any other parameter
            // gets one of two fixed argument values instead.
            if (string.Compare(parameter.ToString(), "elvetodev", true) != 0 &&
                string.Compare(parameter.ToString(), "elvetobeta", true) != 0
                && IsManualSoftwareUpdate(this.softwareUpdate.SoftwareUpdatePath))
            {
                if (string.Compare(parameter.ToString(), "SOLVOFEN", true) == 0)
                {
                    arguments = "SOLVOFENUpdate";
                }
                else
                {
                    arguments = "ElvetoUpdate";
                }
            }

            // For example, the parameter "solvofen" on a manual update gives "/upgrade /NS /sven
            // SOLVOFENUpdate".
            command += arguments;

            // If the installer file is missing, nothing happens and no error is reported to the
            // caller.
            if (File.Exists(this.softwareUpdate.SoftwareUpdatePath))
            {
                // The using block only releases the Process handle; it does not wait for the
                // installer to exit.
                using (Process.Start(this.softwareUpdate.SoftwareUpdatePath, command))
                {
                }
            }
        }

        /// <summary>
        /// Loads the definition updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void LoadDefinitionUpdates(object parameter)
        {
            var dialog = new OpenFileDialog();
            dialog.DefaultExt = Properties.Resources.ThreatDefinitionFileExt;
            dialog.Filter = Properties.Resources.ThreatDefinitionFileExtFilter;

            var result = dialog.ShowDialog(Application.Current.MainWindow);
            // The file is applied only when the dialog returns true; cancelling or closing the
            // dialog returns false.
            if (result.GetValueOrDefault() && result.HasValue)
            {
                // The file is applied on the UI thread that runs the command.
                this.threatDefinition.ApplyThreatUpdate(dialog.FileName);
            }
        }

        /// <summary>
        /// Re-applies the definition updates.
        /// </summary>
        /// <param name="parameter">An parameter object to be gained through command execution.</param>
        [Obfuscation(Exclude = false)]
        private void ReApplyDefinitionUpdates(object parameter)
        {
            this.threatDefinition.ForceFullUpdate();
        }

        /// <summary>
        /// An event handler for receiving Merge messages from the IThreatDefinition interface.
        /// </summary>
        /// <param name="e">A Merge containing the reponse message</param>
        [Obfuscation(Exclude = false)]
        private void ThreatDefinitionMerge(Merge e)
        {
            // isIdle becomes true only for a finished status; any other status, such as a merge
            // still in progress, counts as busy and disables load and re-apply.
            this.isIdle = (DefinitionStatus.Done == e.Status) ||
                          (DefinitionStatus.NoUpdateNeeded == e.Status) ||
                          (DefinitionStatus.Cancelled == e.Status) ||
                          (DefinitionStatus.Failed == e.Status) ||
                          (DefinitionStatus.Failed == e.Status) ||
                          (DefinitionStatus.NotAllowed == e.Status);

            // Cancelling is offered only while busy, and not during a local merge that has no size
            // and no downloaded bytes. For example, Applying with FileSizeBytes 0 and
            // DownloadedBytes 0 gives false, but with DownloadedBytes 512 gives true.
            this.canCancel = (!this.isIdle) && ((DefinitionStatus.Applying != e.Status) || (0 != e.FileSizeBytes) || (0 != e.DownloadedBytes));
            // A new definition check is allowed again only once the update has finished;
            // CheckForDefinitionUpdates turned it off when the check began.
            this.canCheckForDefinitionUpdate = this.isIdle;

            // The command states are refreshed only on finish; changes made while busy show only
            // when something else raises UpdateCanExecute, such as a pre-update event.
            if (this.isIdle)
            {
                CommandUtils.UpdateCanExecute();
            }
        }

        /// <summary>
        /// An event handler for receiving <see cref="PreUpdateEvent"/> messages from the <see cref="IThreatDefinition"/> interface.
        /// </summary>
        /// <param name="cancel"><c>true</c> to cancel update check, otherwise; <c>false</c>.</param>
        [Obfuscation(Exclude = false)]
        private void ThreatDefinitionPreUpdate(bool cancel)
        {
            CommandUtils.UpdateCanExecute();
        }

        /// <summary>
        /// Event Handler to dispatch <see cref="UpdateStatusEvent"/>.
        /// </summary>
        /// <param name="e">The instance containing the event data.</param>
        [Obfuscation(Exclude = false)]
        private void SoftwareUpdatePerformUpdate(SoftwareUpdateStatus e)
        {
            // NotAllowed, Done and Cancelled end a software download, so checking is allowed again;
            // any other status counts as in progress.
            this.canCheckForSoftwareUpdate = SoftwareStatus.NotAllowed == e.Status || SoftwareStatus.Done == e.Status || SoftwareStatus.Cancelled == e.Status;
            // Cancelling a software download is offered exactly when checking is not.
            this.canCancelSoftwareUpdates = false == this.canCheckForSoftwareUpdate;
        }

        /// <summary>
        /// An event handler for receiving <see cref="PreUpdatedEvent"/> messages from the <see cref="ISoftwareUpdate"/> interface.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        [Obfuscation(Exclude = false)]
        private void SoftwareUpdatePreUpdate(object parameter)
        {
            this.canCheckForSoftwareUpdate = false;
        }

        /// <summary>
        /// Initializes the command handlers.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void InitializeCommandHandlers()
        {
            RelayCommand command = ControllerCommands.ApplicationCommands.CancelDefinitionUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCancelDefinitionsUpdates));
            command = ControllerCommands.ApplicationCommands.CancelDefinitionUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CancelDefinitionsUpdates));

            // CancelUpdates gets no CanExecute handler of its own here, so whether it is enabled
            // depends on handlers attached elsewhere.
            command = ControllerCommands.ApplicationCommands.CancelUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CancelUpdates));

            command = ControllerCommands.ApplicationCommands.CancelSoftwareUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCancelSoftwareUpdates));
            command = ControllerCommands.ApplicationCommands.CancelSoftwareUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CancelSoftwareUpdates));

            command = ControllerCommands.ApplicationCommands.CheckForDefinitionUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCheckForDefinitionUpdates));
            command = ControllerCommands.ApplicationCommands.CheckForDefinitionUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CheckForDefinitionUpdates));

            command = ControllerCommands.ApplicationCommands.CheckForUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCheckForUpdates));
            command = ControllerCommands.ApplicationCommands.CheckForUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CheckForUpdates));

            command = ControllerCommands.ApplicationCommands.InstallPendingSoftwareUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteInstallPendingSoftwareUpdates));
            command = ControllerCommands.ApplicationCommands.InstallPendingSoftwareUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.InstallPendingSoftwareUpdates));

            command = ControllerCommands.ApplicationCommands.LoadDefinitionUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteLoadDefinitionUpdates));
            command = ControllerCommands.ApplicationCommands.LoadDefinitionUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.LoadDefinitionUpdates));

            command = ControllerCommands.ApplicationCommands.ReApplyDefinitionUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteReApplyDefinitionUpdates));
            command = ControllerCommands.ApplicationCommands.ReApplyDefinitionUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.ReApplyDefinitionUpdates));

            command = ControllerCommands.ApplicationCommands.CheckForSoftwareUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCheckForSoftwareUpdates));
            command = ControllerCommands.ApplicationCommands.CheckForSoftwareUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CheckForSoftwareUpdates));

            // CancelSoftwareUpdates is combined a second time here, so each of its handlers is in
            // the list twice and CancelDownload runs twice for each execute.
            command = ControllerCommands.ApplicationCommands.CancelSoftwareUpdates;
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(
                command.CanExecuteHandler, new Predicate<object>(this.CanExecuteCancelSoftwareUpdates));
            command = ControllerCommands.ApplicationCommands.CancelSoftwareUpdates;
            command.ExecuteHandler = (Action<object>)Delegate.Combine(
                command.ExecuteHandler, new Action<object>(this.CancelSoftwareUpdates));
        }

        [DllImport("kernel32.dll", EntryPoint = "GetFileAttributes", SetLastError = true)]
        private static extern int GetFileAttributes(string lpFileName);
    }
}
