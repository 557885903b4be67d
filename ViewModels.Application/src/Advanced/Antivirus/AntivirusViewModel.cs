/*
 * Backs the antivirus settings screen by mirroring settings from an antivirus model, a
 * scan-control model and a web-filter model into bindable properties. Unity injects the models
 * through setter-only properties. Each injection pulls the current values at once and subscribes
 * to that model's change event, so later changes are pulled again. Each settable property works
 * the other way: when the new value differs from the cached field, it stores it, raises
 * PropertyChanged and writes it to the owning model. Several setters read the registration model,
 * so it must already be injected when the antivirus model first refreshes. The class also exposes
 * delete-quarantine and restore-defaults commands, a WMI battery check and a native lookup of
 * incompatible programs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Input;
using Commanding;
using DataModel.Controllers.ActiveProtection;
using DataModel.Settings.Quarantine;
using DataModel.Settings.ScanControl;
using Events.ActiveProtection;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Application.Advanced.Antivirus;
using Models.Interfaces.Controllers;
using ViewModels.Interfaces.Application.Advanced.Antivirus;

#endregion Using Directives

namespace ViewModels.Application.Advanced.Antivirus
{
	/// <summary>
	/// ViewModel for the Antivirus settings window.
	/// </summary>
	public sealed class AntivirusViewModel : ObservableViewModel<AntivirusViewModel>, IAntivirusViewModel
    {
		#region Constructors

		[LogMethod]
        private AntivirusViewModel()
        {
			// The command field is created by its initializer before this body runs. Its
			// CanExecute and Execute handlers are combined onto whatever delegates it already
			// holds.
			deleteAllThreatsCommand.CanExecuteHandler = deleteAllThreatsCommand.CanExecuteHandler + CanExecuteDeleteAllThreats;
			deleteAllThreatsCommand.ExecuteHandler = deleteAllThreatsCommand.ExecuteHandler + ExecuteDeleteAllThreats;
			// Restore-defaults is always enabled, and its parameter is ignored. Restore itself
			// skips any model that was not injected.
			RestoreCommand = new RelayCommand(e => Restore(e), o => true);
        }

        #endregion Constructors

        #region Methods

        #region IActiveProtectionSubModel methods

        /// <summary>
        /// Check to see if batteries are present on the machine.
        /// </summary>
        [LogMethod]
        private void CheckBatteryPresense()
        {
            // Queries the WMI Win32_Battery class. A machine with no battery returns an empty
            // collection, so the flag becomes false; one or more batteries make it true.
            using (var searcher = new ManagementObjectSearcher("select * from Win32_Battery"))
            using (var batteries = searcher.Get())
            {
                // Writes the backing field rather than the property, so this path raises no
                // PropertyChanged for CanBatterySaverBeEnabled.
                this.canBatterySaverBeEnabled = (0 != batteries.Count);
            }
        }

        /// <summary>
        /// Gets the model's data.
        /// </summary>
        [LogMethod]
        private void GetAntivirusModelData()
        {
            // The WMI battery query runs on every refresh, including each DataChanged event from
            // the antivirus model.
            CheckBatteryPresense();

			// Every assignment below goes through the public setter. A value that differs from the
			// cached field raises PropertyChanged and is also written back to the model. An equal
			// value does nothing.
			this.BatterySaver = this.antivirusModel.BatterySaver;
			// The HandleWebExploits, IsActiveProtectionEnabled and RemediateThreatsAutomatically
			// setters read CanEnableActiveProtection, which dereferences the registration model.
			// When registration does not allow actions, the model's value is not taken over and
			// the old field value stays.
			this.HandleWebExploits = this.antivirusModel.HandleWebExploits;
            // The model's value is converted to int and cast to the enum. The setter casts the
            // enum back to uint, so the numeric value round-trips unchanged.
            this.DaysToKeepThreatsInQuarantine = (DaysToKeepThreatsInQuarantine)Convert.ToInt32(this.antivirusModel.DaysToKeepThreatsInQuarantine);
			this.DaysToKeepHistoryAndEventItems = (DaysToKeepHistoryAndEventItems)Convert.ToInt32(this.antivirusModel.DaysToKeepHistoryAndEventItems);
            this.HasHistoryItems = this.antivirusModel.HasHistoryItems;
            this.IsActiveProtectionEnabled = this.antivirusModel.IsActiveProtectionEnabled;
			this.AvcModeEnabled = this.antivirusModel.AvcModeEnabled;
			this.AvcAggressivenessLevel = this.antivirusModel.AvcAggressivenessLevel;
			this.DeepScanAPEnabled = this.antivirusModel.DeepScanAPEnabled;
            this.MakeUpMissedScansWithQuickScan = this.antivirusModel.MakeUpMissedScansWithQuickScan;
			this.QuietModeEnabled = this.antivirusModel.QuietModeEnabled;
            // This must run before the IsDeletingAllThreats assignment below, which reads the
            // freshly updated count field.
            this.NumberOfThreatsInQuarantine = this.antivirusModel.NumberOfThreatsInQuarantine;
			this.RemediateThreatsAutomatically = this.antivirusModel.RemediateThreatsAutomatically;
			this.AutoSecondLayerScan = this.antivirusModel.AutoSecondLayerScan;
            this.ScanFilesWhenTheyAreOpenedOrCopied = this.antivirusModel.ScanFilesWhenTheyAreOpenedOrCopied;
			this.ScanRemovableDrives = this.antivirusModel.ScanRemovableDrives;
			this.WakeFromSleep = this.antivirusModel.WakeFromSleep;
            // Clears the deleting flag once the quarantine is empty. After ExecuteDeleteAllThreats
            // sets it true, a refresh with 3 threats left keeps it true, and a refresh reporting 0
            // sets it false. Because it is ANDed with its current value, this line can never turn
            // the flag on.
            this.IsDeletingAllThreats = isDeletingAllThreats && !(0 == numberOfThreatsInQuarantine);
        }

        /// <summary>
        /// Gets the list of incompatible programs currently running on the computer.
        /// </summary>
        /// <returns>The list of incompatible programs currently running on the computer.</returns>
        public List<string> GetInstalledIncompatibleProgramsList()
        {
            // This list is returned unchanged when the native check reports failure or anything
            // throws, so callers get an empty list instead of an exception.
            var foundProgramsList = new List<string>();

            try
            {
                // Both paths start out in the install folder. They move to the Definitions folder
                // only when that folder holds its own copy of the native library.
                string definitionsFolderPath = Path.Combine(Product.Utils.InstallFolder, "Definitions");
                string incompatsPath = Path.Combine(Product.Utils.InstallFolder, "incompats.dat");

                if(File.Exists(Path.Combine(definitionsFolderPath, "IncompatiblePrograms.dll")))
                {
                    // Adds the Definitions folder to the process DLL search path, so the DllImport
                    // of IncompatiblePrograms.dll resolves there. The native library is only
                    // loaded on its first call, which comes after this point.
                    SetDllDirectory(definitionsFolderPath);
                    incompatsPath = Path.Combine(definitionsFolderPath, "incompats.dat");
                }

                // Output buffer with a capacity of 4096 characters. The same number is passed to
                // the native side as the buffer size.
                StringBuilder programsFoundBuilder = new StringBuilder(4096);
                CheckForIncompatibles(incompatsPath, programsFoundBuilder, 4096);

                // The buffer is parsed only when the native call returns true.
                if(CheckForIncompatibles(incompatsPath, programsFoundBuilder, 4096))
                {
                    // Names come back separated by semicolons. Empty and whitespace-only pieces
                    // are dropped, so "A;B;" yields A and B.
                    string[] programNames = programsFoundBuilder.ToString().Split(';');
                    foundProgramsList = programNames.Where(p => !String.IsNullOrWhiteSpace(p)).ToList();
                }
            }
            catch(Exception e)
            {
                // Any failure is logged and the empty list is returned. This includes a native
                // library that cannot be found or loaded.
                log.Error("Failed to retrieve list of incompatible programs.", e);
            }

            return foundProgramsList;
        }

        /// <summary>
        /// Kernel32 import, used here only to choose the folder the native incompatibility library
        /// is loaded from.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetDllDirectory(string lpPathName);

        /// <summary>
        /// Native check that takes a path, an output buffer and the buffer size. Strings are
        /// marshalled as wide (UTF-16) characters.
        /// </summary>
        [DllImport("IncompatiblePrograms.dll", CharSet = CharSet.Unicode)]
        public static extern bool CheckForIncompatibles([MarshalAs(UnmanagedType.LPWStr)] string pathToConfigFile,
                                                        StringBuilder programsFound, int programsFoundSize);

        /// <summary>
        /// Enables Active Protection.
        /// </summary>
        public void EnableActiveProtection()
        {
			// Delegates to the model. The cached IsActiveProtectionEnabled changes only when the
			// model raises DataChanged or a StateChangedEvent arrives.
			this.antivirusModel.EnableActiveProtection();
        }

        /// <summary>
        /// Checks to see if Active Protection can be enabled.
        /// </summary>
        /// <returns>Whether Active Protection can be enabled.</returns>
        public bool CanExecuteEnableActiveProtection()
        {
            // Returns true only when protection is off and registration allows actions. For
            // example, off and allowed gives true, while already on gives false.
            return (!this.IsActiveProtectionEnabled && this.CanEnableActiveProtection);
        }

        #endregion // IActiveProtectionSubModel methods

        #region IScanControlSubModel methods

        /// <summary>
        /// Gets the model's data.
        /// </summary>
        [LogMethod]
        private void GetScanControlModelData()
        {
            // Goes through the setter, so a changed value is also written back to the scan-control
            // model.
            this.IncludeLowRiskPrograms = this.scanControlModel.IncludeLowRiskPrograms;
        }

        #endregion // IScanControlSubModel methods

        #region IWebFilterSubModel methods

        /// <summary>
        /// Gets the model's data.
        /// </summary>
        [LogMethod]
        private void GetWebFilterModelData()
        {
            // Goes through the setter, so a changed value is also written back to the web-filter
            // model.
            this.IsWebFilterEnabled = this.webFilterModel.IsEnabled;
        }

        #endregion // IWebFilterSubModel methods

		#region Commands

		/// <summary>
		/// Each model is reset only if it has been injected. Any resulting values reach this view
		/// model only through the change events subscribed in the injection setters.
		/// </summary>
		private void Restore(object obj)
		{
			if (scanControlModel != null)
			{
				scanControlModel.RestoreDefaultSettings();
			}

			if (webFilterModel != null)
			{
				// Resets the web filter to the Simple default state. The meaning of the second
				// argument belongs to the web-filter model.
				webFilterModel.ResetToDefaults(DataModel.Controllers.Firewall.DefaultState.Simple, true);
			}
		}

		#endregion

		#endregion Methods

		#region Properties

		public RelayCommand RestoreCommand { get; private set; }

		#endregion

		#region Data Injection

		/// <summary>
		/// Unity property injection. This setter and the model setters below ignore a repeat of the
		/// same instance, so each change handler is subscribed once per instance.
		/// </summary>
		[Dependency]
		public IRegistrationModel RegistrationModel
		{
			set
			{
				if (value != registrationModel)
				{
					registrationModel = value;
					registrationModel.RegistrationStatusChanged += (o, e) =>
					{
						// CanEnableActiveProtection is computed from the registration model and
						// has no setter of its own. This handler raises its notification whenever
						// registration status changes.
						OnPropertyChanged("CanEnableActiveProtection");
					};
				}
			}
		}

		[Dependency]
		public IAntivirusModel AntivirusModel
		{
			set
			{
				if (value != antivirusModel)
				{
					antivirusModel = value;
					// Pulls the values immediately, then again on every DataChanged event.
					GetAntivirusModelData();
					antivirusModel.DataChanged += (o, e) =>
					{
						GetAntivirusModelData();
					};
				}
			}
		}

		[Dependency]
		public IScanControlModel ScanControlModel
		{
			set
			{
				if (value != scanControlModel)
				{
					scanControlModel = value;
					// Pulls IncludeLowRiskPrograms immediately and again on every DataChanged
					// event.
					GetScanControlModelData();
					scanControlModel.DataChanged += (o, e) =>
					{
						GetScanControlModelData();
					};
				}
			}
		}

		[Dependency]
		public IWebFilterModel WebFilterModel
		{
			set
			{
				if (value != webFilterModel)
				{
					webFilterModel = value;
					// The web-filter model signals changes through ConfigurationChanged rather
					// than DataChanged.
					GetWebFilterModelData();
					webFilterModel.ConfigurationChanged += (o, e) =>
					{
						GetWebFilterModelData();
					};
				}
			}
		}

		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				eventAggregator = value;
				// Every StateChangedEvent published through the aggregator re-reads the protection
				// flag via StateChanged.
				eventAggregator.GetEvent<StateChangedEvent>().Subscribe((o) => this.StateChanged(o));
			}
		}
		
        #endregion // Models

        #region Antivirus Properties

        #region AutoSecondLayerScan
        
        /// <summary>
        /// Gets or sets the AutoSecondLayerScan.
        /// </summary>
        [LogMethod]
        public bool AutoSecondLayerScan
        {
            get { return this.autoSecondLayerScan; }
            // This pattern is shared by the settable properties below. An equal value is ignored.
            // Otherwise the field is stored and PropertyChanged is raised, and only then is the
            // value written to the model.
            set
            {
                if (value != this.autoSecondLayerScan)
                {
                    this.autoSecondLayerScan = value;
                    OnPropertyChanged("AutoSecondLayerScan");
                    this.antivirusModel.AutoSecondLayerScan = value;
                }
            }
        }

        #endregion AutoSecondLayerScan

        #region BatterySaver
        
        /// <summary>
        /// Gets or sets the BatterySaver..
        /// </summary>
        [LogMethod]
        public bool BatterySaver
        {
            get { return this.batterySaver; }
            set
            {
                if (value != this.batterySaver)
                {
                    this.batterySaver = value;
                    OnPropertyChanged("BatterySaver");
                    this.antivirusModel.BatterySaver = value;
                }
            }
        }

        #endregion BatterySaver

        #region CanBatterySaverBeEnabled
        
        /// <summary>
        /// Gets if the computer has batteries.
        /// </summary>
        [LogMethod]
        public bool CanBatterySaverBeEnabled
        {
            get { return this.canBatterySaverBeEnabled; }
            private set
            {
                // Compares against the property getter, which returns the same field.
                if (value != this.CanBatterySaverBeEnabled)
                {
                    this.canBatterySaverBeEnabled = value;
                    OnPropertyChanged("CanBatterySaverBeEnabled");
                }
            }
        }

        #endregion CanBatterySaverBeEnabled

        #region CanEnableActiveProtection
        
        /// <summary>
        /// Gets the status of Active Protection.
        /// </summary>
        public bool CanEnableActiveProtection
        {
            // Reads the registration model on every access, so it throws if no registration model
            // has been injected.
            get { return this.registrationModel.CanPerformActions; }
        }

        #endregion CanEnableActiveProtection

        #region DaysToKeepThreatsInQuarantine
        
        /// <summary>
        /// Gets the number of days to keep threats in quarantine. 
        /// </summary>
        [LogMethod]
        public DaysToKeepThreatsInQuarantine DaysToKeepThreatsInQuarantine
        {
            get { return this.daysToKeepThreatsInQuarantine; }
            set
            {
                if (value != this.daysToKeepThreatsInQuarantine)
                {
                    this.daysToKeepThreatsInQuarantine = value;
                    OnPropertyChanged("DaysToKeepThreatsInQuarantine");
                    // The enum's underlying number is sent to the model as uint.
                    this.antivirusModel.DaysToKeepThreatsInQuarantine = (uint)value;
                }
            }
        }

        #endregion DaysToKeepThreatsInQuarantine

        #region DaysToKeepHistoryAndEventItems
        
        /// <summary>
        /// Gets the number of days to keep history and log items for.
        /// </summary>
        [LogMethod]
		public DaysToKeepHistoryAndEventItems DaysToKeepHistoryAndEventItems
        {
            get { return this.daysToKeepHistoryAndEventItems; }
            set
            {
                if (value != this.daysToKeepHistoryAndEventItems)
                {
                    this.daysToKeepHistoryAndEventItems = value;
                    OnPropertyChanged("DaysToKeepHistoryAndEventItems");
                    // The enum's underlying number is sent to the model as uint.
                    this.antivirusModel.DaysToKeepHistoryAndEventItems = (uint)value;
                }
            }
        }

        #endregion DaysToKeepHistoryAndEventItems

        #region DeleteAllThreats

        /// <summary>
        /// Gets the state of Delete All Threats command.
        /// </summary>
        [LogMethod]
        public ICommand DeleteAllThreats
        {
            // Exposes the readonly RelayCommand whose handlers were attached in the constructor.
            get { return this.deleteAllThreatsCommand; }
        }

        #endregion DeleteAllThreats

        #region HasHistoryItems
        
        /// <summary>
        /// Gets if there are history items to delete.
        /// </summary>
        [LogMethod]
        public bool HasHistoryItems
        {
            get { return this.hasHistoryItems; }
            private set
            {
                if (value != this.hasHistoryItems)
                {
                    this.hasHistoryItems = value;
                    OnPropertyChanged("HasHistoryItems");
                }
            }
        }

        #endregion HasHistoryItems

        #region IsActiveProtectionEnabled
        
        /// <summary>
        /// Gets or sets IsActiveProtectionEnabled.
        /// </summary>
        [LogMethod]
        public bool IsActiveProtectionEnabled
        {
            get { return this.isActiveProtectionEnabled; }
            set
            {
                if (value != this.isActiveProtectionEnabled)
                {
                    // When registration does not allow actions, the change is dropped. The field
                    // keeps its old value, and there is no notification and no model write.
                    if (this.CanEnableActiveProtection)
                    {
                        this.isActiveProtectionEnabled = value;
                        OnPropertyChanged("IsActiveProtectionEnabled");
                        this.antivirusModel.IsActiveProtectionEnabled = value;
                    }
                }
            }
        }

        #endregion IsActiveProtectionEnabled

        #region IsDeletingAllThreats
        
        /// <summary>
        /// Gets if the model is deleting all the threats.
        /// </summary>
        public bool IsDeletingAllThreats
        {
            get { return this.isDeletingAllThreats; }
            private set
            {
                if (value != this.isDeletingAllThreats)
                {
                    this.isDeletingAllThreats = value;
                    OnPropertyChanged("IsDeletingAllThreats");
                }
            }
        }

        #endregion IsDeletingAllThreats

        #region MakeUpMissedScansWithQuickScan
        
        /// <summary>
        /// Gets or sets MakeUpMissedScansWithQuickScan.
        /// </summary>
        [LogMethod]
        public bool MakeUpMissedScansWithQuickScan
        {
            get { return this.makeUpMissedScansWithQuickScan; }
            set
            {
                if (value != this.makeUpMissedScansWithQuickScan)
                {
                    this.makeUpMissedScansWithQuickScan = value;
                    OnPropertyChanged("MakeUpMissedScansWithQuickScan");
                    this.antivirusModel.MakeUpMissedScansWithQuickScan = value;
                }
            }
        }

        #endregion MakeUpMissedScansWithQuickScan

        #region AvcModeEnabled

		/// <summary>
		/// Gets or sets AvcModeEnabled.
		/// </summary>
		[LogMethod]
		public bool AvcModeEnabled
		{
			get { return this.avcModeEnabled; }
			set
			{
				if (value != this.avcModeEnabled)
				{
					this.avcModeEnabled = value;
					OnPropertyChanged("AvcModeEnabled");
					this.antivirusModel.AvcModeEnabled = value;
				}
			}
		}

		#endregion AvcModeEnabled

        #region QuietModeEnabled
        
        /// <summary>
        /// Gets or sets QuietModeEnabled.
        /// </summary>
        [LogMethod]
        public bool QuietModeEnabled
        {
            get { return this.quietModeEnabled; }
            set
            {
                if (value != this.quietModeEnabled)
                {
                    this.quietModeEnabled = value;
                    OnPropertyChanged("QuietModeEnabled");
                    this.antivirusModel.QuietModeEnabled = value;
                }
            }
        }
        #endregion QuietModeEnabled
			
        #region AvcAggressivenessLevel

		/// <summary>
		/// Gets or sets the AvcAggressivenessLevel, which determines the aggressiveness of AntiVirus Protection.
		/// </summary>
		[LogMethod]
		public AvcAggressivenessLevel AvcAggressivenessLevel
		{
			get { return this.avcAggressivenessLevel; }
			set
			{
				if (this.avcAggressivenessLevel != value)
				{
					this.avcAggressivenessLevel = value;
					OnPropertyChanged("AvcAggressivenessLevel");
					this.antivirusModel.AvcAggressivenessLevel = value;
				}
			}
		}

		#endregion AvcAggressivenessLevel

		#region DeepScanAPEnabled
		/// <summary>
		/// Gets or sets DeepScanAPEnabled.
		/// </summary>
		[LogMethod]
		public bool DeepScanAPEnabled
		{
			get { return this.deepScanAPEnabled; }
			set
			{
				if (value != this.deepScanAPEnabled)
				{
					this.deepScanAPEnabled = value;
					OnPropertyChanged("DeepScanAPEnabled");
					this.antivirusModel.DeepScanAPEnabled = value;
				}
			}
		}

		#endregion DeepScanAPEnabled

        #region NumberOfThreatsInQuarantine
        
        /// <summary>
        /// Gets the number of threats that are in the quarantine.
        /// </summary>
        [LogMethod]
        public int NumberOfThreatsInQuarantine
        {
            get { return this.numberOfThreatsInQuarantine; }
            private set
            {
                // Raises PropertyChanged and asks for the delete command's CanExecute to be
                // re-evaluated.
                if (value != this.numberOfThreatsInQuarantine)
                {
                    this.numberOfThreatsInQuarantine = value;
                    OnPropertyChanged("NumberOfThreatsInQuarantine");
                    // CanExecuteDeleteAllThreats reads this field, so the delete command's enabled
                    // state follows the count.
                    CommandUtils.UpdateCanExecute();
                }
            }
        }

        #endregion NumberOfThreatsInQuarantine

        #region RemediateThreatsAutomatically
        
        /// <summary>
        /// Gets or sets RemediateThreatsAutomatically.
        /// </summary>
        [LogMethod]
        public bool RemediateThreatsAutomatically
        {
            get { return this.remediateThreatsAutomatically; }
            set
            {
                if (value != this.remediateThreatsAutomatically)
                {
                    // The same registration gate as IsActiveProtectionEnabled applies: a
                    // disallowed change is dropped without notification.
                    if (this.CanEnableActiveProtection)
                    {
                        this.remediateThreatsAutomatically = value;
                        OnPropertyChanged("RemediateThreatsAutomatically");
                        this.antivirusModel.RemediateThreatsAutomatically = value;
                    }
                }
            }
        }

        #endregion RemediateThreatsAutomatically

		#region HandleWebExploits

		/// <summary>
		/// Gets or sets HandleWebExploits.
		/// </summary>
		public bool HandleWebExploits
		{
			get { return this.handleWebExploits; }
			set
			{
				if (value != this.handleWebExploits)
				{
					// The same registration gate applies: when actions are not allowed, the field
					// and the model stay as they were.
					if (this.CanEnableActiveProtection)
					{
						this.handleWebExploits = value;
						OnPropertyChanged("HandleWebExploits");
						this.antivirusModel.HandleWebExploits = value;
					}
				}
			}
		}

		public bool HandlingOfWebExploitsNotSupported
		{
			// True on OS major versions below 6. For example, version 5.1 gives true and 6.1 gives
			// false.
			get { return System.Environment.OSVersion.Version.Major < 6; }
		}

		#endregion HandleWebExploits

		#region ScanFilesWhenTheyAreOpenedOrCopied
        
        /// <summary>
        /// Gets or sets ScanFilesWhenTheyAreOpenedOrCopied.
        /// </summary>
        [LogMethod]
        public bool ScanFilesWhenTheyAreOpenedOrCopied
        {
            get { return this.scanFilesWhenTheyAreOpenedOrCopied; }
            set
            {
                if (value != this.scanFilesWhenTheyAreOpenedOrCopied)
                {
                    this.scanFilesWhenTheyAreOpenedOrCopied = value;
                    OnPropertyChanged("ScanFilesWhenTheyAreOpenedOrCopied");
                    this.antivirusModel.ScanFilesWhenTheyAreOpenedOrCopied = value;
                }
            }
        }

        #endregion ScanFilesWhenTheyAreOpenedOrCopied

        #region ScanRemovableDrives
        
        /// <summary>
        /// Gets or sets ScanRemovableDrives.
        /// </summary>
        [LogMethod]
        public bool ScanRemovableDrives
        {
            get { return this.scanRemovableDrives; }
            set
            {
                if (value != this.scanRemovableDrives)
                {
                    this.scanRemovableDrives = value;
                    OnPropertyChanged("ScanRemovableDrives");
                    this.antivirusModel.ScanRemovableDrives = value;
                }
            }
        }

        #endregion ScanRemovableDrives

        #region WakeFromSleep
        
        /// <summary>
        /// Gets or sets WakeFromSleep.
        /// </summary>
        [LogMethod]
        public bool WakeFromSleep
        {
            get { return this.wakeFromSleep; }
            set
            {
                if (value != this.wakeFromSleep)
                {
                    this.wakeFromSleep = value;
                    OnPropertyChanged("WakeFromSleep");
                    this.antivirusModel.WakeFromSleep = value;
                }
            }
        }

        #endregion WakeFromSleep

        #endregion Antivirus Properties

        #region ScanControl Properties

        #region IncludeLowRiskPrograms
        
        /// <summary>
        /// Gets or sets IncludeLowRiskProgramss.
        /// </summary>
        [LogMethod]
        public bool IncludeLowRiskPrograms
        {
            get { return this.includeLowRiskPrograms; }
            set
            {
                if (value != this.includeLowRiskPrograms)
                {
                    this.includeLowRiskPrograms = value;
                    OnPropertyChanged("IncludeLowRiskPrograms");
                    // This writes to the scan-control model, not the antivirus model.
                    this.scanControlModel.IncludeLowRiskPrograms = value;
                }
            }
        }

        #endregion IncludeLowRiskPrograms

        #endregion // ScanControl Properties

        #region WebFilter Properties

        #region IsWebFilterEnabled
        
        /// <summary>
        /// Gets or sets IsWebFilterEnabled.
        /// </summary>
        [LogMethod]
        public bool IsWebFilterEnabled
        {
            get { return this.isWebFilterEnabled; }
            set
            {
                if (value != this.isWebFilterEnabled)
                {
                    this.isWebFilterEnabled = value;
                    OnPropertyChanged("IsWebFilterEnabled");
                    // This writes to the web-filter model, not the antivirus model.
                    this.webFilterModel.IsEnabled = value;
                }
            }
        }

        #endregion IsWebFilterEnabled

        #endregion // WebFilter Properties
        #region UI Properties

        /// <summary>
		/// Gets Active Protection title, which could change depending on the product type.
		/// </summary>
		public string ActiveProtectionTitle
		{
			// The label is chosen by SKU each time it is read, and no change notification is
			// raised for it.
			get { return Product.Utils.IsPremiumProSku ? "Advanced Active Protection" : "Active Protection"; }
		}

        #endregion

        #region Command CanExecute\Execute Methods
        /// <summary>
        /// Checks to see if the ICommand DeleteAllThreats command can execute.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        /// <returns>Whether the ICommand DeleteAllThreats command can execute.</returns>
        private bool CanExecuteDeleteAllThreats(object parameter)
        {
            // Enabled only for a positive count, so 0 disables the command.
            return (0 < this.numberOfThreatsInQuarantine);
        }

        /// <summary>
        /// Deletes all the threats in the quarantine.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        private void ExecuteDeleteAllThreats(object parameter)
        {
            // Set before the model call so the busy state shows while deleting.
            // GetAntivirusModelData clears it once a refresh reports an empty quarantine.
            this.IsDeletingAllThreats = true;
            this.antivirusModel.DeleteAllThreats();
        }

        #endregion // Command CanExecute\Execute Methods
        #region Events

        private void StateChanged(State o)
        {
            // The event payload is ignored. The flag is re-read from the model through the setter,
            // so the registration check still applies.
            this.IsActiveProtectionEnabled = this.antivirusModel.IsActiveProtectionEnabled;
        }

        #endregion // Event Handlers
        #region Fields

        /// <summary>
        /// Starts at High until it is loaded from the model in GetAntivirusModelData.
        /// </summary>
        private AvcAggressivenessLevel avcAggressivenessLevel = AvcAggressivenessLevel.MostSecure;
        private bool autoSecondLayerScan;
		private bool batterySaver;
        /// <summary>
        /// Written directly by CheckBatteryPresense, bypassing the property.
        /// </summary>
        private bool canBatterySaverBeEnabled;
		private DaysToKeepThreatsInQuarantine daysToKeepThreatsInQuarantine;
		private DaysToKeepHistoryAndEventItems daysToKeepHistoryAndEventItems;
		/// <summary>
		/// Created by the field initializer, which runs before the constructor attaches its
		/// handlers.
		/// </summary>
		private readonly RelayCommand deleteAllThreatsCommand = new RelayCommand();
		private IAntivirusModel antivirusModel;
		private IEventAggregator eventAggregator;
        private IRegistrationModel registrationModel;  
        private bool handleWebExploits;
		private bool hasHistoryItems;
        private bool isActiveProtectionEnabled;
        private bool isDeletingAllThreats;
        private bool makeUpMissedScansWithQuickScan;
		private bool quietModeEnabled;
		private bool avcModeEnabled;
		private bool deepScanAPEnabled;
        /// <summary>
        /// Drives both the delete command's CanExecute and the clearing of isDeletingAllThreats.
        /// </summary>
        private int numberOfThreatsInQuarantine;
        private bool remediateThreatsAutomatically;
        private bool scanFilesWhenTheyAreOpenedOrCopied;
		private bool scanRemovableDrives;
		private bool wakeFromSleep;
		private IScanControlModel scanControlModel;
		private bool includeLowRiskPrograms;
		private bool isWebFilterEnabled;
		private IWebFilterModel webFilterModel;

        #endregion // Fields
    }
}
