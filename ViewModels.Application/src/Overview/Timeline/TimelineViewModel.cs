/*
 * Keeps a sorted list of event records drawn from the shared SystemEventModel, plus protection
 * counters read from private configuration files through the service model. Injecting the service
 * model loads every counter on a background task, and each PrivateConfigChangedEvent reloads only
 * the counter whose file name it carries. New events reach the list through the singleton's
 * CollectionChanged handler and are added on the UI dispatcher when they pass Filter. Clear
 * empties the shared store and the list and zeroes every counter in memory.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Infrastructure;
using Infrastructure.History;
using Microsoft.Practices.Prism.Events;
using Unity;
using Events.Service;
using ViewModels.Properties;
using Models.Application.Advanced.Updates.UpdateHistory;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.NVPairs;
using ZENVIVIO.Consumer.Schemas.SystemEvent;
using UH = ViewModels.Application.Advanced.Updates.UpdateHistory;

namespace ViewModels.Application.Overview.Timeline
{
	public sealed class TimelineViewModel : BindingListViewModelBase<TimelineViewModel, UH.EventRecordViewModel>
	{
		#region Fields (8)

		private SortDescription? _defaultSort;
		private Boolean _timelineToggleButtonChecked;
		private Int64 activeProtectionCleanCount;
		private Int64 cleanCount;
		private IEventAggregator eventAggregator;
		private Int64 firewallBlockedCount;
		private Int64 scanCount;
		private IServiceModel serviceModel;
		private Int64 totalProtectedFromCount;

		#endregion Fields

		#region Constructors (1)

		private TimelineViewModel()
		{
			// The command is enabled only while the shared store holds at least one record that
			// passes Filter, so events this timeline never shows cannot enable it.
			this.ClearCommand = new Commanding.RelayCommand(this.Clear, o => (Singleton<SystemEventModel>.Instance).HasRecords(p => Filter(p.DescriptionEnum)));
			(Singleton<SystemEventModel>.Instance).CollectionChanged += SystemEventModelCollectionChanged;
		} // End of Constructor

		#endregion Constructors

		#region Properties (14)

		public Commanding.RelayCommand ClearCommand { get; private set; }

		protected override SortDescription? DefaultSort
		{
			get
			{
				// Created once on first read; records sort newest first by their Date property.
				if (!this._defaultSort.HasValue)
				{
					this._defaultSort = new SortDescription("Date", ListSortDirection.Descending);
				} // End of if

				return this._defaultSort;
			} // End of get
		} // End of Property

		public Boolean TimelineToggleButtonChecked
		{
			get
			{
				return this._timelineToggleButtonChecked;
			} // End of get
			set
			{
				// No equality check here, so every assignment of true re-runs Init(false) on the
				// shared model and raises the notification again.
				this._timelineToggleButtonChecked = value;
				if (this._timelineToggleButtonChecked)
				{
					Singleton<SystemEventModel>.Instance.Init(false);
				}
				base.OnPropertyChanged("TimelineToggleButtonChecked");
			} // End of set
		} // End of Property

		public Int64 ActiveProtectionCleanCount
		{
			get
			{
				return this.activeProtectionCleanCount;
			} // End of get
			private set
			{
				if (value != this.activeProtectionCleanCount)
				{
					this.activeProtectionCleanCount = value;
					this.OnPropertyChanged("ActiveProtectionCleanCount");
				} // End of if
			} // End of set
		} // End of Property

		public Int64 CleanCount
		{
			get
			{
				return this.cleanCount;
			} // End of get
			private set
			{
				if (value != this.cleanCount)
				{
					this.cleanCount = value;
					this.OnPropertyChanged("CleanCount");
				} // End of if
			} // End of set
		} // End of Property

		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				if (value != this.eventAggregator)
				{
					this.eventAggregator = value;
					// The subscription is made only when a different aggregator is assigned, so
					// assigning the same instance again does not add a second handler.
					eventAggregator.GetEvent<PrivateConfigChangedEvent>().Subscribe(PrivateConfigurationChanged);
				} // End of if
			} // End of set
		} // End of Property

		public Int64 FirewallBlockedCount
		{
			get
			{
				return this.firewallBlockedCount;
			} // End of get
			private set
			{
				if (value != this.firewallBlockedCount)
				{
					this.firewallBlockedCount = value;
					this.OnPropertyChanged("FirewallBlockedCount");
				} // End of if
			} // End of set
		} // End of Property

		public Int64 ScanCount
		{
			get
			{
				return this.scanCount;
			} // End of get
			private set
			{
				if (value != this.scanCount)
				{
					this.scanCount = value;
					this.OnPropertyChanged("ScanCount");
				} // End of if
			} // End of set
		} // End of Property

		[Dependency]
		public IServiceModel ServiceModel
		{
			set
			{
				if (value != this.serviceModel)
				{
					this.serviceModel = value;
					// The counters load on a worker thread, so their setters raise PropertyChanged
					// from that thread.
					this.GetCountsAsync();
				} // End of if
			} // End of set
		} // End of Property

		public Int64 TotalProtectedFromCount
		{
			get
			{
				return this.totalProtectedFromCount;
			} // End of get
			private set
			{
				if (value != this.totalProtectedFromCount)
				{
					this.totalProtectedFromCount = value;
					this.OnPropertyChanged("TotalProtectedFromCount");
				} // End of if
			} // End of set
		} // End of Property

		#endregion Properties

		#region Methods (10)

		// Private Methods (9) 

		private void PrivateConfigurationChanged(String fileName)
		{
			// File names are compared case-insensitively. Only the scan, cleaned and active
			// protection files lead to a recomputed total, because the firewall counter is not
			// part of TotalProtectedFromCount.
			if (String.Compare(Resources.ScanCountFileName, fileName, true) == 0)
			{
				this.GetScanCount();
				this.UpdateTotalCount();
			}
			else if (String.Compare(Resources.ScanCleanedCountFileName, fileName, true) == 0)
			{
				this.GetCleanCount();
				this.UpdateTotalCount();
			}
			else if (String.Compare(Resources.ActiveProtectionBlockedCountFileName, fileName, true) == 0)
			{
				this.GetActiveProtectionBlockedCount();
				this.UpdateTotalCount();
			}
			else if (String.Compare(Resources.FirewallBlockedCountFileName, fileName, true) == 0)
			{
				this.GetFirewallBlockedCount();
			}
		}

		private void SystemEventModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (NotifyCollectionChangedAction.Add == e.Action)
			{
				// Only the first item of an Add is read. Remove and Reset actions leave Items
				// unchanged.
				ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent evt = e.NewItems[0] as ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent;
				if (Filter(evt.DescriptionEnum))
				{
					UH.EventRecordViewModel itemVM = new UH.EventRecordViewModel(evt.EventDateTime, evt.DescriptionEnum, evt.TypeEnum, evt.SubsystemEnum);
					// Invoke blocks until the UI thread has added the record. The refresh
					// re-applies the view's sort, so the new record takes its place by Date
					// instead of landing at the end.
					System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => { 
						this.Items.Add(itemVM);
						if (this._collectionView != null)
						{
							this._collectionView.View.Refresh();
						}
					}));
				}
			}
		}

		protected override BindingList<UH.EventRecordViewModel> GetRecordsCollection()
		{
			// A sortable list is used so that DefaultSort can be applied to the records.
			return new SortableBindingList<UH.EventRecordViewModel>();
		}

		private Boolean Filter(UInt32 p)
		{
			// Membership test on the event description code. The same predicate decides which
			// incoming events are added and whether ClearCommand is enabled.
			return (10 == p
				 || 9 == p
				 || 14 == p
				 || 25 == p
				 || 33 == p
				 || 34 == p
				 || 35 == p
				 || 36 == p
				 || 37 == p
				 || 38 == p
				 || 85 == p
				 || 39 == p
				 || 40 == p
				 || 48 == p
				 || 30 == p
				 || 62 == p
				 || 63 == p
				 || 70 == p
				 || 69 == p
				 || 81 == p
				 || 83 == p );
		}

		private void GetActiveProtectionBlockedCount()
		{
			this.ActiveProtectionCleanCount = this.GetCount(Resources.ActiveProtectionBlockedCountFileName);
		}

		private void GetCleanCount()
		{
			this.CleanCount = this.GetCount(Resources.ScanCleanedCountFileName);
		}

		private Int64 GetCount(String filename)
		{
			Int64 count = 0;
			// When there is no data for the file, the count stays 0.
			String data = this.serviceModel.GetPrivateConfiguration(filename);
			if (data != null)
			{
				NVPairs nvPairs = XmlUtils.Deserialize<NVPairs>(data);
				// The count is the sum of every pair value parsed as Int64; for example, values
				// "3" and "4" give 7.
				count = nvPairs.NVPair.Sum(p => Int64.Parse(p.Value));
			}
			return count;
		}

		private void GetCountsAsync()
		{
			Task.Factory.StartNew(() =>
			{
				this.GetScanCount();
				this.GetCleanCount();
				this.GetActiveProtectionBlockedCount();
				this.GetFirewallBlockedCount();
				this.UpdateTotalCount();
			},
			CancellationToken.None,
			TaskCreationOptions.None,
			TaskScheduler.Default);
		}

		private void GetFirewallBlockedCount()
		{
			// On other builds the firewall counter is never read and keeps its current value,
			// which is 0 at start.
			if (Product.Utils.IsPremiumBuildSku)
			{
				this.FirewallBlockedCount = this.GetCount(Resources.FirewallBlockedCountFileName);
			}
		}

		private void GetScanCount()
		{
			this.ScanCount = this.GetCount(Resources.ScanCountFileName);
		}

		private void UpdateTotalCount()
		{
			// Firewall blocks are excluded from the total; for example, clean 5 plus active
			// protection 2 gives 7.
			this.TotalProtectedFromCount = this.cleanCount + this.activeProtectionCleanCount;
		}

		#endregion Methods

		#region Method

		// Public Method

		public void Clear(Object model)
		{
			// Runs on the UI thread because Items is bound to the view. The counters are reset
			// only in this view model; a later config-change event or service model injection
			// reads them again from their files.
			System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
			{
				Singleton<SystemEventModel>.Instance.Clear();
				this.Items.Clear();
				this.TotalProtectedFromCount = 0;
				this.ActiveProtectionCleanCount = 0;
				this.CleanCount = 0;
				this.FirewallBlockedCount = 0;
				this.ScanCount = 0;
				if (this._collectionView != null)
				{
					this._collectionView.View.Refresh();
				}
			}));
		}

		#endregion Method
	}
}
