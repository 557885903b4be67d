/*
 * Exposes the threats from the last scan, the state of the Clean command and the registration
 * facts that decide whether quarantine actions are offered. The scan results model supplies Risks
 * and refreshes them through its change event. The registration model sets CanPerformActions on
 * injection and on every status change. Clean saves the results and then invokes the controller's
 * clean command.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using log4net;
using Unity;
using Models.Interfaces.Controllers;
using ScanResults = ZENVIVIO.Consumer.Schemas.ScanResults;
using ViewModels.Interfaces.Application.Overview;
using Commands = Commanding;
using Registration = DataModel.Controllers.Registration;

namespace ViewModels.Application.Overview
{
    /// <summary>
    /// ScanResultsView ViewModel
    /// </summary>
    public sealed class ScanResultsViewModel : ObservableViewModel<ScanResultsViewModel>, IScanResultsViewModel
    {
        /*------------------------------------------------------------------------------
         * ViewModel implementation
         *----------------------------------------------------------------------------*/

        private ScanResultsViewModel()
        {
            // The command's can-execute check reads CanClean, so it depends on the current Risks
            // list.
            Clean = new Commanding.RelayCommand(CleanCommandExecuted, o => CanClean);
        }

        private bool canPerformActions; // default false => product not registered yet.

        private string productKey;
        private Models.Interfaces.Controllers.IRegistrationModel registrationModel;
        private List<ScanResults.threat> risks;
        private IScanResultsModel scanResultsModel;

        /// <summary>
        /// Gets the Clean ICommand
        /// </summary>
        public ICommand Clean { get; private set; }

        /// <summary>
        /// Gets a boolean value indicating whether or not the cleaning dialog can be executed.
        /// </summary>
        public bool CanClean
        {
            // True only when at least one risk has cleanerResult -1. For example, results [0, -1]
            // give true, while [0, 2], an empty list or null give false.
            get { return this.risks != null && 0 < this.risks.Count ? this.risks.Any(r => -1 == r.cleanerResult) : false; }
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not quarantine actions can be performed on the risks found.
        /// For unregistered users, quarantine and restore commands do not apply/work.
        /// </summary>
        public bool CanPerformActions
        {
            get { return this.canPerformActions; }

            private set
            {
                if (value != this.canPerformActions)
                {
                    this.canPerformActions = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the Product Registration Key.
        /// </summary>
        public string ProductKey
        {
            get { return this.productKey; }

            private set
            {
                if (value != this.productKey)
                {
                    this.productKey = value;
                    this.OnPropertyChanged();
                }
            }
        }

        [Dependency]
        public Models.Interfaces.Controllers.IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != this.registrationModel)
                {
                    this.registrationModel = value;
                    // Only the actions flag follows later status changes. ProductKey is read once
                    // here when the model is injected.
                    this.registrationModel.RegistrationStatusChanged += (o, e) => this.SetCanPerformActions();
                    this.SetCanPerformActions();
                    this.SetProductKey();
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of risks found (if any) for the scan.
        /// </summary>
        public List<ScanResults.threat> Risks
        {
            get { return this.risks; }

            private set
            {
                if (value != this.risks)
                {
                    this.risks = value;
                    // The string must match the property name for bindings to update.
                    this.OnPropertyChanged("Risks");
                }
            }
        }

        [Dependency]
        public IScanResultsModel ScanResultsModel
        {
            set
            {
                if (value != this.scanResultsModel)
                {
                    this.scanResultsModel = value;
                    // Each results change replaces Risks with the model's current threat list.
                    this.scanResultsModel.ScanResultsChanged += (o, e) => this.PopulateRiskList();
                    this.PopulateRiskList();
                }
            }
        }

        private void CleanCommandExecuted(object parameter)
        {
            // The results are saved before the clean command runs, so the clean works from the
            // persisted scan results.
            this.scanResultsModel.SaveResults();
            ControllerCommands.ScanCommands.Clean.Execute(null);
        }

        private void PopulateRiskList()
        {
            // Unlike the report view model, this sets null when there are no results, and CanClean
            // handles that null.
            this.Risks = this.scanResultsModel.Results == null ? null : ((ZENVIVIO.Consumer.Schemas.ScanResults.GARDAZOThreatEngineResults)this.scanResultsModel.Results).threats;
        }

        private void SetCanPerformActions()
        {
            // Actions are allowed for every status except the seven listed here. For example,
            // Trialware or Expired give false.
            this.CanPerformActions = this.registrationModel.RegistrationStatus != Registration.Status.Trialware &&
                this.registrationModel.RegistrationStatus != Registration.Status.EvaluationExpired &&
                this.registrationModel.RegistrationStatus != Registration.Status.Expired &&
                this.registrationModel.RegistrationStatus != Registration.Status.Invalid &&
                this.registrationModel.RegistrationStatus != Registration.Status.Unreserved &&
                Registration.Status.Uninitialized != this.registrationModel.RegistrationStatus &&
                Registration.Status.Disabled != this.registrationModel.RegistrationStatus;
        }

        private void SetProductKey()
        {
            this.ProductKey = this.registrationModel.RegistrationCode;
        }
    }
}
