/*
 * Turns software-update state into bindable properties for a view. Injected property setters wire
 * it up: the software update model seeds the initial values, the registration model keeps
 * DaysUntilExpiration current through its change events, and the event aggregator routes
 * pre-update and status messages to two handlers. UpdateStatusChanged derives the preparing flag,
 * the percentage, the new version and the busy flag from each status message in a fixed order.
 * Command handlers are registered in the constructor, before any dependency is injected, so they
 * read softwareUpdateModel only when a command executes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using DataModel.Application;
using DataModel.Controllers.SoftwareUpdate;
using Events.SoftwareUpdate;
using Microsoft.Practices.Prism.Events;
using DependencyAttribute = Unity.DependencyAttribute;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ViewModels.Interfaces.Application.Advanced.Updates;
using System.Runtime.CompilerServices;

namespace ViewModels.Application.Advanced.Updates
{
	public sealed class SoftwareUpdateViewModel : ObservableViewModel<SoftwareUpdateViewModel>, ISoftwareUpdateViewModel
	{
		private SoftwareUpdateViewModel()
		{
			// Registered before injection; the SetBetaVendor handler dereferences
			// softwareUpdateModel when run, so the model must be injected before that command
			// executes.
			InitializeCommandHandlers();
		}

		public uint DaysUntilExpiration
		{
			get { return daysUntilExpiration; }
			private set
			{
				if (value != daysUntilExpiration)
				{
					daysUntilExpiration = value;
					OnPropertyChanged("DaysUntilExpiration");
				}
			}
		}

		/// <summary>
		/// Subscriptions are made only when a different aggregator is assigned, so assigning the
		/// same instance again adds no duplicate handlers.
		/// </summary>
		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				if (value != eventAggregator)
				{
					eventAggregator = value;

					eventAggregator.GetEvent<UpdateStatusEvent>().Subscribe(UpdateStatusChanged);
					eventAggregator.GetEvent<PreUpdatedEvent>().Subscribe(SoftwareUpdatePreUpdate);
				}
			}
		}

		/// <summary>
		/// Marks a check in progress and clears the status text; the next status message sees the
		/// flag, pauses, and then clears it.
		/// </summary>
		private void SoftwareUpdatePreUpdate(object parameter)
		{
			IsCheckingForSoftwareUpdate = true;
			VersionCheckStatus = string.Empty;
		}

		public bool IsBusy
		{
			get { return isBusy; }
			private set
			{
				if (value != isBusy)
				{
					isBusy = value;
					OnPropertyChanged("IsBusy");
				}
			}
		}

		public bool IsPendingSoftwareUpdateAvailable
		{
			get { return isPendingSoftwareUpdateAvailable; }
			private set
			{
				if (value != isPendingSoftwareUpdateAvailable)
				{
					isPendingSoftwareUpdateAvailable = value;
					OnPropertyChanged("IsPendingSoftwareUpdateAvailable");
				}
			}
		}

		public bool IsPreparingUpdate
		{
			get
			{
				return isPreparingUpdate;
			}
			set
			{
				if (value != isPreparingUpdate)
				{
					isPreparingUpdate = value;
					OnPropertyChanged("IsPreparingUpdate");
				}
			}
		}

		public string Language
		{
			get { return language; }
			private set
			{
				language = value;
				OnPropertyChanged("Language");
			}
		}

		public string NewVersion
		{
			get { return newVersion; }
			private set
			{
				if (value != newVersion)
				{
					newVersion = value;
					OnPropertyChanged("NewVersion");
				}
			}
		}

		public string VersionCheckStatus
		{
			get { return versionCheckStatus; }
			private set
			{
				if (value != versionCheckStatus)
				{
					versionCheckStatus = value;
					OnPropertyChanged("VersionCheckStatus");
				}
			}
		}

		public string ProductCode
		{
			get { return productCode; }
			private set
			{
				productCode = value;
				OnPropertyChanged("ProductCode");
			}
		}

		public float Progress
		{
			get { return progress; }
			private set
			{
				if (value != progress)
				{
					progress = value;
					OnPropertyChanged("Progress");
				}
			}
		}

		/// <summary>
		/// No equality guard: each assignment hooks both events again, then refreshes
		/// DaysUntilExpiration once at once.
		/// </summary>
		[Dependency]
		public IRegistrationModel RegistrationModel
		{
			set
			{
				registrationModel = value;
				registrationModel.ConfigurationChanged += (o, e) => UpdateDaysUntilExpiration();
				registrationModel.RegistrationStatusChanged += (o, e) => UpdateDaysUntilExpiration();
				UpdateDaysUntilExpiration();
			}
		}

		public string Sku
		{
			get { return sku; }
		}

		public string SkuCode
		{
			get { return skuCode; }
			private set
			{
				if (value != skuCode)
				{
					skuCode = value;
					OnPropertyChanged("SkuCode");
				}
			}
		}

		/// <summary>
		/// Seeds the displayed state from the model; SetNewVersion must run after the field is
		/// assigned because it reads softwareUpdateModel.
		/// </summary>
		[Dependency]
		public ISoftwareUpdateModel SoftwareUpdateModel
		{
			set
			{
				if (value != softwareUpdateModel)
				{
					softwareUpdateModel = value;

					IsPendingSoftwareUpdateAvailable = softwareUpdateModel.UpdateStatus.IsDownloaded;
					ProductCode = softwareUpdateModel.ProductCode;
					Language = softwareUpdateModel.Language;
					Version = softwareUpdateModel.Version;
					SetNewVersion();
				}
			}
		}

		/// <summary>
		/// Statuses without a case, including Undefined, map to SoftwareUpdateUndefined;
		/// UpdateStatus raises this property's notification too, so bindings stay in step.
		/// </summary>
		public UpdateProgress UpdateProgress
		{
			get
			{
				switch (UpdateStatus)
				{
					case Status.Applying: return UpdateProgress.SoftwareUpdateApplying;
					case Status.Downloading: return UpdateProgress.SoftwareUpdateDownloading;
					case Status.NotAllowed: return UpdateProgress.SoftwareUpdateNotAllowed;
					case Status.Cancelled: return UpdateProgress.SoftwareUpdateCancelled;
					case Status.Done: return UpdateProgress.SoftwareUpdateDone;
					default: return UpdateProgress.SoftwareUpdateUndefined;
				}
			}
		}

		public Status UpdateStatus
		{
			get { return updateStatus; }
			private set
			{
				if (value != updateStatus)
				{
					updateStatus = value;
					OnPropertyChanged("UpdateStatus");
					OnPropertyChanged("UpdateProgress");
				}
			}
		}

		public bool UpdatesAutomatically
		{
			get { return updatesAutomatically; }
			set
			{
				if (value != updatesAutomatically)
				{
					updatesAutomatically = value;
					OnPropertyChanged("UpdatesAutomatically");
				}
			}
		}

		/// <summary>
		/// Passes straight through to the model and raises no change notification.
		/// </summary>
		public string UpdateVendor
		{
			get { return softwareUpdateModel.UpdateVendor; }
			set { softwareUpdateModel.UpdateVendor = value; }
		}

		public string Version { get; private set; }

		[Obfuscation(Exclude = false)]
		private void InstallPendingSoftwareUpdates(object parameter)
		{
			if (softwareUpdateModel != null && !File.Exists(softwareUpdateModel.SoftwareUpdatePath))
			{
				IsPendingSoftwareUpdateAvailable = false;
				NewVersion = string.Empty;
			}
		}

		[Obfuscation(Exclude = false)]
		private void UpdateStatusChanged(SoftwareUpdateStatus parameter)
		{
			// The status is applied first so UpdateProgress notifies before the remaining fields
			// change.
			UpdateStatus = parameter.Status;

			if (IsCheckingForSoftwareUpdate)
			{
				// Blocks the thread running this handler for 2.5 seconds, but only for the first
				// message after a pre-update event set the flag.
				Thread.Sleep(2500);
			}

			IsCheckingForSoftwareUpdate = false;
			// Downloading with both byte counts at 0 means the download has not begun.
			IsPreparingUpdate = Status.Downloading == parameter.Status && 0 == parameter.FileSizeBytes && 0 == parameter.DownloadedBytes;
			// A zero file size yields 0 instead of a division by zero; 500 of 2000 bytes gives 25.
			Progress = isPreparingUpdate || 0 == parameter.FileSizeBytes ? 0 : ((float)parameter.DownloadedBytes / (float)parameter.FileSizeBytes) * 100;
		
			// Reads the field just set; the message's version is adopted only once the download
			// reaches 100 percent.
			if (100 <= progress)
			{
				NewVersion = parameter.SoftwareVersion; 
			}

			if (Status.Done == parameter.Status)
			{
				// newVersion may come from SetNewVersion at injection or from a completed download
				// above.
				if(!string.IsNullOrEmpty(newVersion))
					IsPendingSoftwareUpdateAvailable = true;
				else
					VersionCheckStatus = "No update available";
					
			}
			
			SetIsBusy();
		}

		[Obfuscation(Exclude = false)]
		private void InitializeCommandHandlers()
		{
			ControllerCommands.ApplicationCommands.InstallPendingSoftwareUpdates.ExecuteHandler += InstallPendingSoftwareUpdates;
			ControllerCommands.ApplicationCommands.SetBetaVendor.ExecuteHandler += o => softwareUpdateModel.UpdateVendor = (string)o;
		}

		[Obfuscation(Exclude = false)]
		private void SetIsBusy()
		{
			// Busy only while applying or downloading; every other status clears it.
			IsBusy = Status.Applying == updateStatus || Status.Downloading == updateStatus;
		}

		[Obfuscation(Exclude = false)]
		private void SetNewVersion()
		{
			// The model's version string needs at least five '-'-separated parts; the fifth loses
			// any directory and extension, so "a-b-c-d-1.2.exe" gives "1.2".
			if (!string.IsNullOrEmpty(softwareUpdateModel.UpdateStatus.Version))
			{
				var versionSplit = softwareUpdateModel.UpdateStatus.Version.Split(new[]{'-'});
				NewVersion = Path.GetFileNameWithoutExtension( versionSplit[4] );
			}
		}

		[Obfuscation(Exclude = false)]
		private void UpdateDaysUntilExpiration()
		{
			// The setter raises a notification only when the day count actually changes.
			DaysUntilExpiration = registrationModel.DaysUntilExpiration;
		}

		[Obfuscation(Exclude = false)]
		private uint daysUntilExpiration;
		[Obfuscation(Exclude = false)]
		private IEventAggregator eventAggregator;
		[Obfuscation(Exclude = false)]
		private bool isCheckingForSoftwareUpdate;
		[Obfuscation(Exclude = false)]
		private bool isBusy;
		[Obfuscation(Exclude = false)]
		private bool isPendingSoftwareUpdateAvailable;
		[Obfuscation(Exclude = false)]
		private bool isPreparingUpdate;
		[Obfuscation(Exclude = false)]
		private string language;
		[Obfuscation(Exclude = false)]
		private string newVersion;
		[Obfuscation(Exclude = false)]
		private string versionCheckStatus;
		[Obfuscation(Exclude = false)]
		private string productCode;
		[Obfuscation(Exclude = false)]
		private float progress;
		[Obfuscation(Exclude = false)]
		private IRegistrationModel registrationModel;
		/// <summary>
		/// Read once at construction; the entry assembly must carry an
		/// AssemblyInformationalVersionAttribute because the first element is taken.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private string sku = (Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), true)[0] as AssemblyInformationalVersionAttribute).InformationalVersion;
		[Obfuscation(Exclude = false)]
		private string skuCode;
		/// <summary>
		/// Starts at Undefined, so UpdateProgress is SoftwareUpdateUndefined and IsBusy false
		/// before any message arrives.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private Status updateStatus = Status.Undefined;
		[Obfuscation(Exclude = false)]
		private ISoftwareUpdateModel softwareUpdateModel;
		[Obfuscation(Exclude = false)]
		private bool updatesAutomatically;

		/// <summary>
		/// Set by the pre-update event and cleared by the next status message.
		/// </summary>
		public bool IsCheckingForSoftwareUpdate
		{
			get { return isCheckingForSoftwareUpdate; }
			set
			{
				if (value != isCheckingForSoftwareUpdate )
				{
					isCheckingForSoftwareUpdate = value;
					OnPropertyChanged("IsCheckingForSoftwareUpdate");
				}
			}
		}
	}
}
