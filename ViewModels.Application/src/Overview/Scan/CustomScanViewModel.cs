using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Events;
using Unity;
using Microsoft.WindowsAPICodePack.Dialogs;
using Events.Scan;
using Controller = DataModel.Controllers;
using Models.Interfaces.Controllers;
using Schema = ZENVIVIO.Consumer.Schemas.ScanConfig;
using System.Windows.Forms;

namespace ViewModels.Application.Overview.Scan
{
	/// <summary>
	/// View model for the custom scan screen; the option toggles and the path list write through to
	/// the Custom scan setting and save it on every change.
	/// </summary>
	public sealed class CustomScanViewModel : ObservableViewModel<CustomScanViewModel>
	{
		#region Fields (9)

		private const int osPreVistaMajorVersion = 5;
		private IEventAggregator eventAggregator;
		private IScanControlModel scanControlModel;
		private BindingList<string> _paths;
		private bool scanArchives;
		private bool scanCookies;
		private bool scanRegistry;
		private bool scanRootkits;
		private bool scanRunningPrograms;
		private Schema.ScanSetting scanSettings;
		private bool shutdownAfterScan;
		private bool useRapidScan;

		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// Private, so instances come from the base type or the container, which then injects Model
		/// and EventAggregator through the Dependency setters.
		/// </summary>
		private CustomScanViewModel()
		{
			this.AddLocation = new Commanding.RelayCommand(this.ExecuteAddLocation);
			this.AddFile = new Commanding.RelayCommand(this.ExecuteAddFile);
			this.EditLocation = new Commanding.RelayCommand(this.ExecuteEditLocationOrFile);
			// Delete stays disabled while the path list is empty or not yet loaded.
			this.DeleteLocation = new Commanding.RelayCommand(this.ExecuteDeleteLocation, this.CanExecuteDeleteCommand);
			this.Scan = new Commanding.RelayCommand(this.ExecuteScanCommand, this.CanExecuteScanCommand);
		} // End of Constructor

		#endregion Constructors

		#region Properties (10)

		public Commanding.RelayCommand AddLocation { get; private set; }

		public Commanding.RelayCommand AddFile { get; private set; }

		public Commanding.RelayCommand EditLocation { get; private set; }

		public Commanding.RelayCommand DeleteLocation { get; private set; }

		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				if (value != this.eventAggregator)
				{
					this.eventAggregator = value;
				}
			} // End of set
		} // End of Property

		public Commanding.RelayCommand Scan { get; private set; }

		public object Paths
		{
			get
			{
				return this._paths;
			}
		} // End of Property

		public bool ScanArchives
		{
			get
			{
				return this.scanArchives;
			} // End of get
			set
			{
				if (value != this.scanArchives)
				{
					this.scanArchives = value;
					base.OnPropertyChanged("ScanArchives");
					// scanSettings is only set once GetData finds a Custom setting, so toggling
					// before that would fail here.
					this.scanSettings.GARDAZO_OPT_SCAN_ARCHIVES = value;
					this.SaveScanSettings();
				} // End of if
			} // End of set
		} // End of Property

		public bool ScanCookies
		{
			get
			{
				return this.scanCookies;
			} // End of get
			set
			{
				if (value != this.scanCookies)
				{
					this.scanCookies = value;
					base.OnPropertyChanged("ScanCookies");
					this.scanSettings.GARDAZO_OPT_SCAN_COOKIES = value;
					this.SaveScanSettings();
				} // End of if
			} // End of set
		} // End of Property

		[Dependency]
		public IScanControlModel Model
		{
			get
			{
				return this.scanControlModel;
			} // End of get
			set
			{
				if (value != this.scanControlModel)
				{
					this.scanControlModel = value;
					// Load before subscribing so the first read happens even if DataChanged never
					// fires; each later change reloads the settings and the path list.
					this.GetData();

					// The handler is added for every new model and never removed, so a replaced
					// model keeps calling GetData.
					this.scanControlModel.DataChanged +=
					(o, e) =>
					{
						this.GetData();
					};
				} // End of if
			} // End of set
		} // End of Property

		public bool ScanRegistry
		{
			get
			{
				return this.scanRegistry;
			} // End of get
			set
			{
				if (value != this.scanRegistry)
				{
					this.scanRegistry = value;
					base.OnPropertyChanged("ScanRegistry");
					this.scanSettings.GARDAZO_OPT_SCAN_REGISTRY = value;
					this.SaveScanSettings();
				} // End of if
			} // End of set
		} // End of Property

		public bool ScanRootkits
		{
			get
			{
				return this.scanRootkits;
			} // End of get
			set
			{
				if (value != this.scanRootkits)
				{
					this.scanRootkits = value;
					base.OnPropertyChanged("ScanRootkits");
					this.scanSettings.GARDAZO_OPT_SCAN_ROOTKITS = value;
					this.SaveScanSettings();
				} // End of if
			} // End of set
		} // End of Property

		public bool ScanRunningPrograms
		{
			get
			{
				return this.scanRunningPrograms;
			} // End of get
			set
			{
				if (value != this.scanRunningPrograms)
				{
					this.scanRunningPrograms = value;
					base.OnPropertyChanged("ScanRunningPrograms");
					this.scanSettings.GARDAZO_OPT_SCAN_PROCESSES = value;
					this.SaveScanSettings();
				} // End of if
			} // End of set
		} // End of Property

		public bool ShutdownAfterScan
		{
			get
			{
				return this.shutdownAfterScan;
			} // End of get
			set
			{
				if (value != this.shutdownAfterScan)
				{
					this.shutdownAfterScan = value;
					base.OnPropertyChanged("ShutdownAfterScan");
					// Not saved with the scan settings; only the model and the post-scan handlers
					// read this flag.
					this.scanControlModel.ShutdownAfterScan = value;
				} // End of if
			} // End of set
		} // End of Property

		public bool UseRapidScan
		{
			get
			{
				return this.useRapidScan;
			} // End of get
			set
			{
				if (value != this.useRapidScan)
				{
					this.useRapidScan = value;
					base.OnPropertyChanged("UseRapidScan");
					this.scanControlModel.UseFileCache = value;
				} // End of if
			} // End of set
		} // End of Property

		#endregion Properties

		#region Methods (15)

		// Private Methods (15) 

		private bool CanExecuteDeleteCommand(object parameter)
		{
			if (this._paths != null
			 && 0 != this._paths.Count)
			{
				return true;
			} // End of if

			return false;
		} // End of Method

		private bool CanExecuteScanCommand(object parameter)
		{
			if (null != ControllerCommands.ScanCommands.Start.CanExecuteHandler
			 && ControllerCommands.ScanCommands.Start.CanExecuteHandler(parameter))
			{
				// With no paths, a scan is still allowed when it has something other than files to
				// check: cookies, registry or running programs. Archives and rootkits alone do not
				// qualify.
				if (this._paths == null
				 || 0 == this._paths.Count)
				{
					return this.scanCookies
					    || this.scanRegistry
					    || this.scanRunningPrograms;
				} // End of if

				return true;
			} // End of if

			return false;
		} // End of Method

		private void ExecuteAddLocation(object parameter)
		{
			this.ExecuteAddOrEditLocationOrFile(parameter, true);
		} // End of Method

		private void ExecuteAddFile(object parameter)
		{
			this.ExecuteAddOrEditLocationOrFile(parameter, false);
		} // End of Method

		private void ExecuteEditLocationOrFile(object parameter)
		{
			String path = parameter as String;
			// An edited entry reopens the picker in folder mode only if the path still exists as a
			// directory; a missing folder falls back to the file picker.
			this.ExecuteAddOrEditLocationOrFile(parameter, System.IO.Directory.Exists(path));
		} // End of Method

		private void ExecuteAddOrEditLocationOrFile(object parameter, Boolean isFolder)
		{
			Int32 parameterIndex = -1;
			String path = String.Empty;
			if (parameter != null)
			{
				path = parameter as String;
				// -1 means add a new entry; otherwise the selection replaces the entry at this
				// index.
				parameterIndex = this._paths.IndexOf(path);
			}

			String selectedPath = String.Empty;
			try // Try the new CommonItemDialog First
			{
				using (CommonOpenFileDialog dialog = new CommonOpenFileDialog())
				{
					dialog.AddToMostRecentlyUsedList = false;

					// Be careful about setting up the default location, UAC can become an issue
					// if we use forced UAC, all deaults and any speific diretories with UAC, including
					// This PC / Computer causes issues.
					// When not forcing UAC, the file picker will just display any restrictions
					if (String.IsNullOrEmpty(path))
					{
						dialog.DefaultDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
						// Desktop is used as the start point when nothing is being edited, and
						// earlier picks are cleared so the dialog does not reopen elsewhere.
						dialog.DefaultFileName = dialog.DefaultDirectory;
						dialog.InitialDirectory = dialog.DefaultDirectory;
						dialog.RestoreDirectory = false;
						dialog.ResetUserSelections();
					}
					else
					{
						dialog.DefaultDirectory = path;
						dialog.DefaultFileName = path;
						dialog.InitialDirectory = path;
						dialog.RestoreDirectory = true;
					}

					// Setup the Dialog and initialize
					dialog.AllowNonFileSystemItems = false;
					if (isFolder)
					{
						dialog.IsFolderPicker = true;
					}
					else
					{
						dialog.IsFolderPicker = false; // dialog is for adding a file only.
					}

					// Additional settings and ensure we return Filename not Directory, if that is the case we want to match the parent path
					dialog.Multiselect = false;
					dialog.EnsureFileExists = true;
					if (CommonFileDialogResult.Ok == dialog.ShowDialog())
					{
						selectedPath = dialog.FileName;
					} // End of if
				}
			}
			catch (PlatformNotSupportedException) // If we are on an Operating System that doesn't support CommonFileDialog, catch and revert to the FileDialog
			{
				if (isFolder)
				{
					using (FolderBrowserDialog fbd = new FolderBrowserDialog())
					{
						fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
						// When editing, the fallback folder browser starts at the path being
						// edited.
						fbd.SelectedPath = (parameterIndex == -1) ? System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) : _paths[parameterIndex];
						fbd.ShowNewFolderButton = false;

						if (System.Windows.Forms.DialogResult.OK == fbd.ShowDialog())
						{
							selectedPath = fbd.SelectedPath;
						} //End of if
					}
				}
				else
				{
					using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
					{
						ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
						ofd.Multiselect = false;
						if (System.Windows.Forms.DialogResult.OK == ofd.ShowDialog())
						{
							selectedPath = ofd.FileName;
						} //End of if
					} //End of using
				}
			}
			// A cancelled dialog leaves selectedPath empty, and a path already in the list is
			// ignored, so the list never holds duplicates and an edit to an existing path does
			// nothing.
			if (!String.IsNullOrEmpty(selectedPath)
			 && !_paths.Any(p => p == selectedPath))
			{
				if (parameterIndex == -1)
				{
					// Both Add and index assignment raise ListChanged, which saves the new path
					// list through UpdatePaths.
					this._paths.Add(selectedPath);
				} //End of if
				else
				{
					this._paths[parameterIndex] = selectedPath;
				} // End of else
			} // End of if
		} // End of Method

		private void ExecuteDeleteLocation(object parameter)
		{
			String path = parameter as String;
			this._paths.Remove(path);
		} // End of Method

		private void ExecuteScanCommand(object parameter)
		{
			// Runs off the UI thread. The shutdown handlers are subscribed only after Start
			// returns and only if shutdown was chosen; each scan adds new subscriptions without
			// removing old ones.
			Task.Factory.StartNew(() =>
			{
				ControllerCommands.ScanCommands.Start.Execute(Controller.ScanControl.ScanType.Custom);
				if (this.shutdownAfterScan)
				{
					this.eventAggregator.GetEvent<Events.Scan.ScanCancelledEvent>().Subscribe(o =>
					{
						// A cancelled scan clears the shutdown choice so the machine is not turned
						// off.
						this.ShutdownAfterScan = false;
					});
					this.eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(this.ScanProgressStateChanged);
				} // End of if
			},
			CancellationToken.None,
			TaskCreationOptions.None,
			TaskScheduler.Default);
		} // End of Method

		private void PathListChanged(Object sender, ListChangedEventArgs e)
		{
			this.UpdatePaths();
		}

		private void ScanProgressStateChanged(DataModel.Controllers.ScanControl.ScanProgressState e)
		{
			// Cancelling also turns off shutdown; only a Complete state with the flag still set
			// shuts Windows down.
			if (Controller.ScanControl.State.Aborted == e.State)
			{
				this.ShutdownAfterScan = false;
			}
			else if (e.State == Controller.ScanControl.State.ScanResults
				  && this.shutdownAfterScan)
			{
				Product.Utils.ShutdownWindows();
			}
		} // End of Method

		private void GetData()
		{
			if (null != this.scanControlModel.ScanSettings)
			{
				// SingleOrDefault throws if more than one Custom setting exists; with none, the
				// fields and path list keep their previous values.
				this.scanSettings = this.scanControlModel.ScanSettings.Cast<Schema.ScanSetting>().SingleOrDefault(s => (UInt32)Controller.ScanControl.ScanType.Custom == s.ScanType);
				if (null != this.scanSettings)
				{
					this.scanArchives = this.scanSettings.GARDAZO_OPT_SCAN_ARCHIVES;
					this.scanCookies = this.scanSettings.GARDAZO_OPT_SCAN_COOKIES;
					this.scanRegistry = this.scanSettings.GARDAZO_OPT_SCAN_REGISTRY;
					this.scanRootkits = this.scanSettings.GARDAZO_OPT_SCAN_ROOTKITS;
					this.scanRunningPrograms = this.scanSettings.GARDAZO_OPT_SCAN_PROCESSES;
					if (this._paths != null)
					{
						// Detach from the old list before replacing it so its changes no longer
						// save into the new settings.
						this._paths.ListChanged -= this.PathListChanged;
					}
					this._paths = (null != this.scanSettings.PathsToScan) ? new BindingList<String>(this.scanSettings.PathsToScan.Select(p => p.Path).ToList()) : new BindingList<String>();
					this._paths.RaiseListChangedEvents = true;
					this._paths.ListChanged += this.PathListChanged;
				} // End of if
				// Fields are set directly to avoid the setters' save and model writes; the
				// empty-name notification below refreshes every binding at once.
				this.useRapidScan = this.scanControlModel.UseFileCache;
			} // End of if

			base.OnPropertyChanged("");
		}

		private void SaveScanSettings()
		{
			this.scanControlModel.UpdateCustomScanSettings(this.scanSettings);
		} // End of Method

		private void UpdatePaths()
		{
			this.scanSettings.PathsToScan = this._paths.Select(p => new Schema.ScanSettingPaths { Path = p }).ToList();
			// Scanning of paths is enabled exactly when at least one path remains.
			this.scanSettings.PathsToScanEnabled = 0 < this.scanSettings.PathsToScan.Count;
			this.SaveScanSettings();
		}

		#endregion Methods
	}
}
