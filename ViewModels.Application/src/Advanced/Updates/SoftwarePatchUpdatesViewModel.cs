/*
 * Shows patch management state in the view. It keeps three row lists built from the model's last
 * scan results (available, hidden and pending), along with their counts, a health card status text
 * and a busy flag. Dependencies arrive through injected properties: setting PatchManagementModel
 * loads settings and replays any current state, and state events from the aggregator drive later
 * refreshes. When the state becomes Idle the lists are rebuilt, and each available row that isn't
 * hidden is marked Install in the scan results. The hide and restore commands move rows between
 * lists and write the chosen Action back to both the scan results and the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Commanding;
using Commands;
using ControllerCommands;
using DataModel.Controllers.PatchManagement;
using DataModel.Controllers.Registration;
using DataModel.Settings.PatchManagement;
using Events.PatchManagement;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Resources;
using ZENVIVIO.Consumer.Schemas.LanGuardConfig;
using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;
using ViewModels.Application.Advanced.Updates.AutoPatch;
using ViewModels.Interfaces.Application.Advanced.Updates;
using IRegistrationModel = Models.Interfaces.Controllers.IRegistrationModel;

namespace ViewModels.Application.Advanced.Updates
{
    public sealed class SoftwarePatchUpdatesViewModel : ObservableViewModel<SoftwarePatchUpdatesViewModel>, ISoftwarePatchUpdatesViewModel
    {
        [Obfuscation(Exclude = false)]
        private RelayCommand hidePatchCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private RelayCommand hidePatchesCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private RelayCommand restoreHiddenPatchCommand = new RelayCommand();
        
        [Obfuscation(Exclude = false)]
        private RelayCommand restoreHiddenPatchesCommand = new RelayCommand();

        /// <summary>
        /// Rows whose scan Status is None and which are not hidden. Once the list is populated, its
        /// ListChanged handler writes row edits back to the scan results.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private SortableBindingList<UpdateItem> availablePatches;
        
        [Obfuscation(Exclude = false)]
        private string healthCardPatchStatus;

        [Obfuscation(Exclude = false)]
        private bool canEnableSoftwarePatchUpdates;

        [Obfuscation(Exclude = false)]
        private bool getUserApprovalBeforeApplyingNewPatches;
        
        [Obfuscation(Exclude = false)]
        private bool isBusy;

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Rows from the available set whose ID is in the model's hidden list, plus rows the user
        /// hides.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private SortableBindingList<UpdateItem> hiddenPatches;

        [Obfuscation(Exclude = false)]
        private IPatchManagementModel patchManagementModel;
        
        [Obfuscation(Exclude = false)]
        private uint numberOfHiddenPatches;
        
        /// <summary>
        /// Rows whose scan Status is Error or RestartNeeded; no command here moves or edits them.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private SortableBindingList<UpdateItem> pendingPatches;

        [Obfuscation(Exclude = false)]
        private IRegistrationModel registrationModel;

        [Obfuscation(Exclude = false)]
        private uint numberOfPatchesAvailable;
        
        /// <summary>
        /// The last state received, stored as its numeric StateEnum value so the health card text
        /// can compare it against Idle and RemediationStarted.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private uint status;

        /// <summary>
        /// The command handlers only read fields when they are invoked, so wiring them here needs
        /// none of the injected dependencies.
        /// </summary>
        private SoftwarePatchUpdatesViewModel()
        {
            this.InitializeCommandHandlers();
        }

        public string HealthCardPatchStatus 
        { 
            get { return this.healthCardPatchStatus; }
            private set
            {
                if (value != this.healthCardPatchStatus)
                {
                    this.healthCardPatchStatus = value;
                    this.OnPropertyChanged("HealthCardPatchStatus");
                }
            }
        }

        /// <summary>
        /// Exposed as object for binding. The setter casts its value, so only a
        /// SortableBindingList&lt;UpdateItem&gt; or null can be assigned. Comparison is by
        /// reference, so a new list always raises a change.
        /// </summary>
        public object AvailablePatches
        {
            get
            {
                return availablePatches;
            }

            private set
            {
                if (value != availablePatches)
                {
                    availablePatches = (SortableBindingList<UpdateItem>)value;
                    OnPropertyChanged("AvailablePatches");
                }
            }
        }

        public bool CanEnableSoftwarePatchUpdates
        {
            get { return this.canEnableSoftwarePatchUpdates; }
            private set
            {
                if (value != this.canEnableSoftwarePatchUpdates)
                {
                    this.canEnableSoftwarePatchUpdates = value;
                    this.OnPropertyChanged("CanEnableSoftwarePatchUpdates");
                }
            }
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                // Setting a different aggregator subscribes PatchManagementStateChanged to
                // StateChangedEvent on it.
                if (value != this.eventAggregator)
                {
                    this.eventAggregator = value;
                    this.eventAggregator.GetEvent<StateChangedEvent>().Subscribe(this.PatchManagementStateChanged);
                }
            }
        }

        public bool GetUserApprovalBeforeApplyingNewPatches
        {
            get { return this.getUserApprovalBeforeApplyingNewPatches; }
            set
            {
                if (value != this.getUserApprovalBeforeApplyingNewPatches)
                {
                    this.getUserApprovalBeforeApplyingNewPatches = value;
                    this.OnPropertyChanged("GetUserApprovalBeforeApplyingNewPatches");
                    // The option means "ask first" while the model flag means "install
                    // automatically", so the model gets the negation. The model must already be
                    // injected before this setter changes the value.
                    this.patchManagementModel.ShouldAutomaticallyInstallUpdates = !value;
                }
            }
        }

        public object HiddenPatches 
        {
            get { return this.hiddenPatches; } 
            private set
            {
                if (value != this.hiddenPatches)
                {
                    this.hiddenPatches = (SortableBindingList<UpdateItem>)value;
                    this.OnPropertyChanged("HiddenPatches");
                }
            }
        }

        public ICommand HidePatch 
        {
            get { return hidePatchCommand; }
        }

        public bool IsBusy
        {
            get { return this.isBusy; }
            private set
            {
                if (value != this.isBusy)
                {
                    this.isBusy = value;
                    this.OnPropertyChanged("IsBusy");
                }
            }
        }

        [Dependency]
        public IPatchManagementModel PatchManagementModel
        {
            set
            {
                // Order matters here. GetData reads settings first, then any current state is
                // replayed so the lists and counts match the model, and only then is
                // ConfigurationChanged attached to refresh settings later.
                if (value != this.patchManagementModel)
                {
                    this.patchManagementModel = value;
                    this.GetData();

                    // State can be null before the model has reported one. In that case the lists
                    // are first built on the first StateChangedEvent that reports Idle.
                    if (this.patchManagementModel.State != null)
                    {
                        PatchManagementStateChanged(this.patchManagementModel.State.State);
                    }

                    this.patchManagementModel.ConfigurationChanged += (o, e) => this.ConfigurationChanged(e);
                }
            }
        }

        public uint NumberOfHiddenPatches 
        {
            get { return this.numberOfHiddenPatches; }
            private set
            {
                if (value != this.numberOfHiddenPatches)
                {
                    this.numberOfHiddenPatches = value;
                    this.OnPropertyChanged("NumberOfHiddenPatches");
                }
            }
        }

        public uint NumberOfPatchesAvailable
        {
            get { return this.numberOfPatchesAvailable; }
            private set
            {
                if (value != this.numberOfPatchesAvailable)
                {
                    this.numberOfPatchesAvailable = value;
                    this.OnPropertyChanged("NumberOfPatchesAvailable");
                }
            }
        }

        public object PendingPatches
        {
            get { return this.pendingPatches; }
            private set
            {
                if (value != this.pendingPatches)
                {
                    this.pendingPatches = (SortableBindingList<UpdateItem>)value;
                    this.OnPropertyChanged("PendingPatches");
                }
            }
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != this.registrationModel)
                {
                    this.registrationModel = value;
                    // Re-evaluates the enable flag on every registration status change. The direct
                    // call below covers the status that is current at injection.
                    this.registrationModel.RegistrationStatusChanged += (o, e) => this.SetCanEnableSoftwarePatchUpdates();

                    this.SetCanEnableSoftwarePatchUpdates();
                }
            }
        }

        public RelayCommand RestoreHiddenPatch
        {
            get { return this.restoreHiddenPatchCommand; }
        }

        public ICommand RestoreHiddenPatches
        {
            get { return this.restoreHiddenPatchesCommand; }
        }

        public uint Status
        {
            get { return this.status; }
            private set
            {
                if (value != this.status)
                {
                    this.status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        [Obfuscation(Exclude = false)]
        private void AvailablePatchesListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (System.ComponentModel.ListChangedType.ItemChanged == e.ListChangedType)
            {
                // Adds and removes come from MovePatch, which writes the Action itself, so only
                // in-place edits are handled here. For example, setting the row at index 2 to Hide
                // writes Hide onto the scan entry with that row's Id.
                UpdateItem item = this.availablePatches[e.NewIndex];
                this.UpdateLastScanResultsItem(item.Id, (DataModel.Settings.PatchManagement.Action)item.Action);
            }
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteCancelPatchActionsCommand(object parameter)
        {
            // Cancel is offered only while an operation is running.
            return this.isBusy;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteHidePatchCommand(object parameter)
        {
            return this.numberOfPatchesAvailable != 0;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecutePerformPatchActionsCommand(object parameter)
        {
            // Requires an idle state, at least one available row, and at least one row marked
            // Install. For example, three rows with Install, Hide and Unassigned give a count of
            // 1, which enables the command; three Unassigned rows give 0, which disables it.
            if (0 < this.numberOfPatchesAvailable && !this.isBusy)
            {
                return 0 < this.availablePatches.Where(p => (int)DataModel.Settings.PatchManagement.Action.Install == p.Action).Count();
            }

            return false;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteRestoreHiddenPatch(object parameter)
        {
            return 0 < this.numberOfHiddenPatches;
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteRestoreHiddenPatches(object parameter)
        {
            if (0 < this.numberOfHiddenPatches)
            {
                // Hidden rows carry Action Hide, set by MovePatch, so any hidden row can be restored.
                return 0 < this.hiddenPatches.Count;
            }

            return false;
        }

        [Obfuscation(Exclude = false)]
        private void CancelPatchActions(object parameter)
        {
            ControllerCommands.ApplicationCommands.CancelSoftwarePatchUpdates.Execute(parameter);
            // Busy is cleared locally right after the cancel is issued, without waiting for a
            // state event that reports Idle.
            this.IsBusy = false;
        }

        [Obfuscation(Exclude = false)]
        private void ConfigurationChanged(object parameter)
        {
            this.GetData();
        }

        [Obfuscation(Exclude = false)]
        private void HidePatchExecuted(object parameter)
        {
            // MovePatch runs first, so the row is already in the hidden list with Action Hide and
            // the counts are updated before the model records the hide. The parameter must be a
            // row from the available list.
            this.MovePatch(parameter, this.availablePatches, this.hiddenPatches, DataModel.Settings.PatchManagement.Action.Hide);

            UpdateItem item = parameter as UpdateItem;
            this.patchManagementModel.HidePatch(item.Id, item.Name);
            this.ResetBindings();
        }

        [Obfuscation(Exclude = false)]
        private void PatchManagementStateChanged(StateEnum state)
        {
            // Any state other than Idle counts as busy. On Idle, the rebuilt lists replace this
            // model count with their own counts.
            this.IsBusy = StateEnum.Idle != state;
            this.NumberOfPatchesAvailable = this.patchManagementModel.AvailableUpdatesCount;
            this.Status = (uint)state;
            // Status must be assigned before this call, because the health card text is derived
            // from it.
            this.UpdateHealthCardPatchStatus();
            
            // Lists are rebuilt only on Idle, which is when the scan results are read.
            if (StateEnum.Idle == state)
            {
                this.PopulatePatchLists();
                this.GetData();
            }
        }

        [Obfuscation(Exclude = false)]
        private void PerformPatchActions(object parameter)
        {
            this.IsBusy = true;

            // Remediation runs on a thread pool task so the caller isn't blocked. IsBusy stays
            // true until a later state event reports Idle.
            Task taskInstall = Task.Factory.StartNew(() => this.patchManagementModel.RemediateScanResults(), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        [Obfuscation(Exclude = false)]
        private void RestoreHiddenPatchExecuted(object parameter)
        {
            // Restored rows return to the available list with Action Unassigned rather than
            // Install, so Perform won't count them until the user picks an action.
            this.MovePatch(parameter, this.hiddenPatches, this.availablePatches, DataModel.Settings.PatchManagement.Action.Unassigned);

            UpdateItem item = parameter as UpdateItem;
            this.patchManagementModel.RestorePatch(item.Id);
            this.ResetBindings();
        }

        [Obfuscation(Exclude = false)]
        private void RestoreHiddenPatchesExecuted(object parameter)
        {
            // Walking from the end keeps each index valid while every call removes one row. With 3
            // rows, for example, indexes 2, 1 and 0 are each still present when visited.
            for (int i = this.hiddenPatches.Count - 1; i >= 0; i--)
            {
                this.RestoreHiddenPatchExecuted(this.hiddenPatches[i]);
            }

            this.ResetBindings();
        }

        [Obfuscation(Exclude = false)]
        private void GetData()
        {
            this.UpdateHealthCardPatchStatus();
            // Going through the property raises the change notification when the value differs.
            // The setter then writes the negation back, which is the value the model already
            // holds.
            this.GetUserApprovalBeforeApplyingNewPatches = !this.patchManagementModel.ShouldAutomaticallyInstallUpdates;
        }

        [Obfuscation(Exclude = false)]
        private void InitializeCommandHandlers()
        {
            ControllerCommands.ApplicationCommands.CancelPatchActions.CanExecuteHandler += this.CanExecuteCancelPatchActionsCommand;
            ControllerCommands.ApplicationCommands.CancelPatchActions.ExecuteHandler += this.CancelPatchActions;

            ControllerCommands.ApplicationCommands.PerformPatchActions.CanExecuteHandler += this.CanExecutePerformPatchActionsCommand;
            ControllerCommands.ApplicationCommands.PerformPatchActions.ExecuteHandler += this.PerformPatchActions;

            this.hidePatchCommand.CanExecuteHandler += this.CanExecuteHidePatchCommand;
            this.hidePatchCommand.ExecuteHandler += this.HidePatchExecuted;

            this.restoreHiddenPatchCommand.CanExecuteHandler += this.CanExecuteRestoreHiddenPatch;
            this.restoreHiddenPatchCommand.ExecuteHandler += this.RestoreHiddenPatchExecuted;

            this.restoreHiddenPatchesCommand.CanExecuteHandler += this.CanExecuteRestoreHiddenPatches;
            this.restoreHiddenPatchesCommand.ExecuteHandler += this.RestoreHiddenPatchesExecuted;

            // Reset to defaults turns approval off, and through the setter that switches the model
            // to automatic install.
            Commands.ViewCommands.ResetToDefaults.ExecuteHandler += this.ResetToDefaultsExecuted;
        }

        private void ResetToDefaultsExecuted(object parameter)
        {            
            this.GetUserApprovalBeforeApplyingNewPatches = false;
        }

        [Obfuscation(Exclude = false)]
        private void MovePatch(object parameter, SortableBindingList<UpdateItem> source, SortableBindingList<UpdateItem> destination, DataModel.Settings.PatchManagement.Action action)
        {
            // The parameter must be an UpdateItem; a null or different type makes the next line
            // throw.
            UpdateItem item = parameter as UpdateItem;
            item.Action = (int)action;
            // The scan entry is updated before the lists change. First throws
            // InvalidOperationException if no scan update has this ID.
            this.UpdateLastScanResultsItem(item.Id, action);
            source.Remove(item);
            destination.Add(item);

            // Counts are refreshed after every single move, so they track the lists during bulk
            // moves too.
            this.UpdatePatchCounts();
        }

        [Obfuscation(Exclude = false)]
        private SortableBindingList<UpdateItem> PopulatePatchList(Func<SystemUpdateScanResultsUpdatesUpdate, bool> filter)
        {
            // With no scan results or no Update array, this returns an empty list rather than
            // null, so callers can always read Count.
            if (null != this.patchManagementModel.LastScanResults &&
                null != this.patchManagementModel.LastScanResults.Updates.Update)
            {
                return new SortableBindingList<UpdateItem>(this.patchManagementModel.LastScanResults.Updates.Update
                    .Where(item => filter(item))
                    .Select(item => new UpdateItem
                    {
                        Action = item.Action,
                        Id = item.ID,
                        Importance = item.Importance,
                        Name = item.Name,
                        Product = item.Product,
                        Status = item.Status,
                        Url = item.URL
                    })
                    .ToList());
            }

            return new SortableBindingList<UpdateItem>();
        }

        [Obfuscation(Exclude = false)]
        private void PopulatePatchLists()
        {
            if (null != this.availablePatches)
            {
                // Detaching from the old list stops its edits from reaching the scan results once
                // it is replaced.
                this.availablePatches.ListChanged -= AvailablePatchesListChanged;
            }

            // The new hidden list replaces the bound one and raises a property change event, so
            // the view binds to it.
            this.HiddenPatches = new SortableBindingList<UpdateItem>();
            this.hiddenPatches.ResetBindings();
            this.availablePatches = new SortableBindingList<UpdateItem>();
            this.availablePatches.ResetBindings();

            // This local list of hidden entries from the model shadows the field of the same name
            // for the rest of the method.
            List<LanGuardConfigHiddenUpdate> hiddenPatches = this.patchManagementModel.HiddenPatches;

            if (null != this.availablePatches)
            {
                this.availablePatches.ListChanged -= AvailablePatchesListChanged;
            }

            // Available rows are those whose scan Status is None. The ListChanged handler is
            // attached only after the loop, so the Hide and Install writes below don't come back
            // through AvailablePatchesListChanged.
            this.AvailablePatches = PopulatePatchList(update => (int)DataModel.Controllers.PatchManagement.Status.None == update.Status);

            // ToList takes a snapshot because MovePatch removes rows from availablePatches during
            // the loop. A row whose Id matches a hidden entry moves with Action Hide. Any other
            // row gets Install written to its scan entry, while the row itself keeps the Action
            // copied from the scan.
            foreach (UpdateItem item in this.availablePatches.ToList())
            {
                if (hiddenPatches.Where(hiddenPatch => hiddenPatch.ID == item.Id).Any())
                {
                    this.MovePatch(item, this.availablePatches, this.hiddenPatches, DataModel.Settings.PatchManagement.Action.Hide);
                }
                else
                {
                    this.UpdateLastScanResultsItem(item.Id, DataModel.Settings.PatchManagement.Action.Install);
                }
            }

            this.availablePatches.ListChanged += AvailablePatchesListChanged;

            // Pending rows are results with Error or RestartNeeded; they are not checked against
            // the hidden list.
            this.PendingPatches = PopulatePatchList(update => (int)DataModel.Controllers.PatchManagement.Status.Error == update.Status || (int)DataModel.Controllers.PatchManagement.Status.RestartNeeded == update.Status);

            // This final refresh sets the counts even when nothing matched the hidden list and
            // MovePatch never ran.
            this.UpdatePatchCounts();
        }

        [Obfuscation(Exclude = false)]
        private void ResetBindings()
        {
            // Tells bound views to reread both lists as a whole.
            this.availablePatches.ResetBindings();
            this.hiddenPatches.ResetBindings();
        }

        [Obfuscation(Exclude = false)]
        private void UpdateHealthCardPatchStatus()
        {
            string status = string.Empty;

            // When Idle with a positive scan interval, the text shows the available count: for
            // example, 1 gives "1" plus the singular text, 4 gives "4" plus the plural text, and 0
            // leaves the text empty. A scan interval of zero or less shows that updates are off.
            // States strictly between Idle and RemediationStarted read as checking, and every
            // other state reads as applying.
            if ((uint)StateEnum.Idle == this.Status)
            {
                if (0 < this.patchManagementModel.ScanInterval)
                {
                    if (this.numberOfPatchesAvailable > 0)
                    {
                        status = string.Format("{0} {1}", this.numberOfPatchesAvailable, 1 != this.numberOfPatchesAvailable ? StringResources.PatchesAreAvailable : StringResources.PatchIsAvailable);
                    }
                }
                else
                {
                    status = StringResources.PatchUpdatesAreOff;
                }
            }
            else if ((uint)StateEnum.Idle < this.Status && (uint)StateEnum.RemediationStarted > this.Status)
            {
                status = StringResources.CheckingForNewPatches;
            }
            else
            {
                status = StringResources.ApplyingPatches;
            }

            this.HealthCardPatchStatus = status;
        }

        [Obfuscation(Exclude = false)]
        private void SetCanEnableSoftwarePatchUpdates()
        {
            // Enabled unless the registration status is one of seven blocking values.
            // Uninitialized is compared as an int, and the others are compared directly.
            this.CanEnableSoftwarePatchUpdates =
                    DataModel.Controllers.Registration.Status.Expired != this.registrationModel.RegistrationStatus &&
                    DataModel.Controllers.Registration.Status.RegEvalExpired != this.registrationModel.RegistrationStatus &&
                    DataModel.Controllers.Registration.Status.Invalid != this.registrationModel.RegistrationStatus &&
                    DataModel.Controllers.Registration.Status.Disabled != this.registrationModel.RegistrationStatus &&
                    DataModel.Controllers.Registration.Status.Unreserved != this.registrationModel.RegistrationStatus &&
                    (int)DataModel.Controllers.Registration.Status.Uninitialized != (int)this.registrationModel.RegistrationStatus &&
                    DataModel.Controllers.Registration.Status.EvaluationExpired != this.registrationModel.RegistrationStatus;
        }

        [Obfuscation(Exclude = false)]
        private void UpdateLastScanResultsItem(string id, DataModel.Settings.PatchManagement.Action action)
        {
            // Writes into the shared scan results, which must already exist and hold an entry with
            // this ID; otherwise First throws InvalidOperationException.
            this.patchManagementModel.LastScanResults.Updates.Update.First(ui => ui.ID == id).Action = (int)action;
        }

        [Obfuscation(Exclude = false)]
        private void UpdatePatchCounts()
        {
            // Counts come straight from the list sizes, and each setter raises a change only when
            // its value differs.
            this.NumberOfHiddenPatches = (uint)this.hiddenPatches.Count;
            this.NumberOfPatchesAvailable = (uint)this.availablePatches.Count;
        }
    }
}
