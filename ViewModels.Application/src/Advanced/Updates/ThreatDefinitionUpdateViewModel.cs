/*
 * Turns threat-definition update state into bindable properties: version, dates, age, update
 * interval, vendor, progress and busy flag. Injecting the threat definition model, or a
 * ConfigurationChangedEvent, loads its settings through UpdateConfiguration. MergeEvent messages
 * update status, progress and busy on a new task and then refresh version data, which is skipped
 * while busy. A timer recomputes Age every minute, and the settable options write through to the
 * model.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Controllers.ThreatDefinition;
using Events.ThreatDefinition;
using Microsoft.Practices.Prism.Events;
using DependencyAttribute = Unity.DependencyAttribute;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ViewModels.Interfaces.Application.Advanced.Updates;
using ViewCommands = Commands.ViewCommands;
using System.Runtime.CompilerServices;

namespace ViewModels.Application.Advanced.Updates
{
	public sealed class ThreatDefinitionUpdateViewModel : ObservableViewModel<ThreatDefinitionUpdateViewModel>, IThreatDefinitionUpdateViewModel
	{
		private ThreatDefinitionUpdateViewModel()
		{
			// The first tick comes at once, then every 60 000 ms; the callback skips work while no
			// model is injected.
			timer = new Timer(TimerCallback);
			timer.Change(0, 60*1000);
			InitializeCommandsHandlers();
		}

		public TimeSpan Age
		{
			get { return age; }
			private set
			{
				if(value != age)
				{
					age = value;
					OnPropertyChanged("Age");
				}
			}
		}

		/// <summary>
		/// Writes through to the model; UpdateConfiguration sets the field directly so loading from
		/// the model does not write back.
		/// </summary>
		public bool CheckDefinitionsOnStartup
		{
			get { return checkDefinitionsOnStartup; }
			set
			{
				if ( value != checkDefinitionsOnStartup )
				{
					checkDefinitionsOnStartup = value;
					OnPropertyChanged("CheckDefinitionsOnStartup");
					threatDefinitionModel.CheckDefinitionsOnStartup = value;
				}
			}
		}

		public DateTime DefinitionsDate
		{
			get { return definitionsDate; }
			[Obfuscation(Exclude = false)]
			private set
			{
				if(value != definitionsDate)
				{
					definitionsDate = value;
					OnPropertyChanged("DefinitionsDate");
				}
			}
		}

		public string DefinitionsVersion
		{
			get { return definitionsVersion; }
			[Obfuscation(Exclude = false)]
			private set
			{
				if(value != definitionsVersion)
				{
					definitionsVersion = value;
					OnPropertyChanged("DefinitionsVersion");
				}
			}
		}

		/// <summary>
		/// Subscriptions are added only when a different aggregator is assigned.
		/// </summary>
		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				if(value != eventAggregator)
				{
					eventAggregator = value;
					eventAggregator.GetEvent<MergeEvent>().Subscribe(ThreatDefinitionMerge);
					eventAggregator.GetEvent<ConfigurationChangedEvent>().Subscribe(o => UpdateConfiguration());
				}
			}
		}

		[Obfuscation(Exclude = false)]
		private void ThreatDefinitionMerge(Merge parameter)
		{
			// Runs on TaskScheduler.Current, the scheduler of any task that is publishing, or the
			// default pool otherwise.
			Task.Factory.StartNew(() =>
			                      {
				                      UpdateStatus = parameter.Status;
				                      IsPreparingUpdate = Status.Downloading == parameter.Status && 0 == parameter.FileSizeBytes && 0 == parameter.DownloadedBytes;
				                      // 300 of 1200 bytes gives 25; a zero file size gives 0 and
				                      // avoids dividing by zero.
				                      Progress = (IsPreparingUpdate || 0 == parameter.FileSizeBytes ? 0 : ((float) parameter.DownloadedBytes/(float) parameter.FileSizeBytes)*100) ;
				                      // SetIsBusy runs before UpdateVersion so version data
				                      // refreshes only once the status has left the busy states.
				                      SetIsBusy();
				                      UpdateVersion();
			                      }, CancellationToken.None,TaskCreationOptions.None, TaskScheduler.Current);
		}

		[Obfuscation(Exclude = false)]
		private void TimerCallback(object state)
		{
			if (null != threatDefinitionModel)
			{
				Age = DateTime.Now - threatDefinitionModel.LastUpdateDateTime;
			}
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

		public float Progress
		{
			get { return progress; }
			private set
			{
				if(value != progress)
				{
					progress = value;
					OnPropertyChanged("Progress");
				}
			}
		}

		public DateTime ReleaseDate
		{
			get { return releaseDate; }
			private set
			{
				if(value != releaseDate)
				{
					releaseDate = value;
					OnPropertyChanged("ReleaseDate");
				}
			}
		}

		[Dependency]
		public IThreatDefinitionModel ThreatDefinitionModel
		{
			set
			{
				// A new model immediately loads interval, version, vendor and the startup flag.
				if (value != threatDefinitionModel)
				{
					threatDefinitionModel = value;
					UpdateConfiguration();
				}
			}
		}

		public UpdateIntervalEnum UpdateInterval
		{
			get { return updateInterval; }
			set
			{
				if( value != updateInterval )
				{
					// The model is written before the field, with the enum's numeric value.
					threatDefinitionModel.UpdateInterval = (uint)value;
					updateInterval = value;
					OnPropertyChanged("UpdateInterval");
				}
			}
		}

		public Status UpdateStatus
 		{
			get { return updateStatus; }
			private set
			{
				if ( value != updateStatus )
				{
					updateStatus = value;
					OnPropertyChanged("UpdateStatus");
				}
			}
		}

		public string UpdateVendor
		{
			get { return updateVendor; }
			// Also written back to the model; UpdateConfiguration assigns through this setter, so
			// a value loaded from the model is sent to it again when it differs.
			set
			{
				if( value != updateVendor )
				{
					updateVendor = value;
					OnPropertyChanged("UpdateVendor");
					threatDefinitionModel.UpdateVendor = value;
				}
			}
		}

		public uint Version
		{
			get { return version; }
			private set
			{
				if(value != version)
				{
					version = value;
					OnPropertyChanged("Version");
				}
			}
		}

		private void InitializeCommandsHandlers()
		{
			ViewCommands.ResetToDefaults.ExecuteHandler += ResetToDefaultsExecuted;
		}

		/// <summary>
		/// Resets only the startup check, through the property, so the model is updated too.
		/// </summary>
		private void ResetToDefaultsExecuted(object parameter)
		{
			CheckDefinitionsOnStartup = true;

		}

		[Obfuscation(Exclude = false)]
		private void SetIsBusy()
		{
			// Busy covers both kinds of start as well as downloading and applying.
			IsBusy = Status.StartingManual == updateStatus || Status.StartingAuto == updateStatus || 
				Status.Downloading == updateStatus || Status.Applying == updateStatus;
		}

		[Obfuscation(Exclude = false)]
		private void SetVersion()
		{
			DefinitionVersion definitionVersion = threatDefinitionModel.Version;

			// An empty or unparseable release date gives MinValue; otherwise the parsed date is
			// converted to local time. DefinitionsDate below keeps the parsed value unconverted, and
			// falls to MinValue when parsing fails.
			DateTime parsedReleaseDate;
			ReleaseDate = !DateTime.TryParse(definitionVersion.ReleaseDate, out parsedReleaseDate) ? DateTime.MinValue : parsedReleaseDate.ToLocalTime(); 
			Age = DateTime.Now - threatDefinitionModel.LastUpdateDateTime;
			Version = definitionVersion.Version;
			var result = DateTime.MinValue;
			DateTime.TryParse(definitionVersion.ReleaseDate, out result);
			DefinitionsDate = result;
			// The text form of the same number, so 1234 becomes "1234".
			DefinitionsVersion = definitionVersion.Version.ToString();
		}

		[Obfuscation]
		private void SetUpdateInterval()
		{
			// The model's number is cast without a range check, so a value with no named member is
			// kept as it is.
			UpdateInterval = (UpdateIntervalEnum) threatDefinitionModel.UpdateInterval;
		}

		[Obfuscation]
		private void UpdateConfiguration()
		{
			// The interval is loaded first, then version data, then vendor; the startup flag is
			// set directly and announced by hand.
			SetUpdateInterval();
			UpdateVersion();
			UpdateVendor = threatDefinitionModel.UpdateVendor;
			checkDefinitionsOnStartup = threatDefinitionModel.CheckDefinitionsOnStartup;
			OnPropertyChanged("CheckDefinitionsOnStartup");
		}

		[Obfuscation(Exclude = false)]
		private void UpdateVersion()
		{
			// While an update is running, the version, dates and age stay at their earlier values
			// until a message with a status that is not busy arrives.
			if(!isBusy)
			{
				SetVersion();
			}
		}

		[Obfuscation(Exclude = false)]
		private bool checkDefinitionsOnStartup = new bool();
		[Obfuscation(Exclude = false)]
		private TimeSpan age;
		[Obfuscation(Exclude = false)]
		private DateTime definitionsDate;
		[Obfuscation(Exclude = false)]
		private string definitionsVersion;
		[Obfuscation(Exclude = false)]
		private IEventAggregator eventAggregator;
		[Obfuscation(Exclude = false)]
		private bool isBusy;
		private bool isPreparingUpdate;
		[Obfuscation(Exclude = false)]
		private float progress;
		[Obfuscation(Exclude = false)]
		private DateTime releaseDate;
		[Obfuscation(Exclude = false)]
		private IThreatDefinitionModel threatDefinitionModel;
		/// <summary>
		/// Holding the timer in a field keeps it reachable so its callbacks continue.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private readonly Timer timer;
		[Obfuscation(Exclude = false)]
		private Status updateStatus = Status.Undefined;
		[Obfuscation(Exclude = false)]
		private UpdateIntervalEnum updateInterval;
		[Obfuscation(Exclude = false)]
		private string updateVendor;
		[Obfuscation(Exclude = false)]
		private uint version;
	}
}
