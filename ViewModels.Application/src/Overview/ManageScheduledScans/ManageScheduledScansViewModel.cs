/*
 * Lists the configured scheduled scans, marks one as running when scan progress reports its id,
 * and deletes scans. Both the scan control model and the event aggregator arrive by property
 * injection. Setting the model subscribes to its ConfigurationChanged event, which rebuilds the
 * list through the base class, and it also rebuilds immediately if the list is still empty.
 * GetRecordsCollection reads the model's schedules and keeps only scan types 0, 1 and 2. Deleting
 * removes the scan from the model first and then from the bound list.
 */
namespace ViewModels.Application.Overview.ManageScheduledScans
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using Events.Scan;
    using Microsoft.Practices.Prism.Events;
    using Unity;
    using Models.Interfaces.Controllers;
    using ViewModels;
    using ZENVIVIO.Consumer.Schemas.ScanConfig;
    using DataModel.Controllers.ScanControl;
    using Commanding;

    /// <summary>
    /// ViewModel for the List of scheduled scans.
    /// </summary>
    public sealed class ManageScheduledScansViewModel
        : BindingListViewModelBase<ManageScheduledScansViewModel, ScheduledScanViewModel>
    {
        /// <summary>
        /// Set only through the EventAggregator property.
        /// </summary>
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Stays null until injected; GetRecordsCollection returns an empty list and
        /// NewScheduledScan passes null on until then.
        /// </summary>
        private IScanControlModel scanControlModel;

        public ICommand DeleteScheduledScan { get; private set; }

        private void ScanProgressChanged(ScanProgress scanProgress)
        {
            // Progress with ScheduleID 0 is ignored, as is any that arrives before the item list
            // exists.
            if (0 != scanProgress.ScheduleID && _items != null)
            {
                // Only a schedule that is not already running is marked, and only the first match.
                // Nothing here sets IsRunning back to false.
                var ssvm = _items.Where(ss => ss.Id == scanProgress.ScheduleID && !ss.IsRunning).FirstOrDefault();
                if (null != ssvm)
                    ssvm.IsRunning = true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManageScheduledScansViewModel"/> class.
        /// </summary>
        private ManageScheduledScansViewModel()
        {
            // The delete command's can-execute check reads _items, which is null until the base
            // class builds the list.
            DeleteScheduledScan = new RelayCommand(DeleteScheduledScanExecuted, CanExecuteDeleteScheduledScan);
        }

        /// <summary>
        /// Sets the Event Aggregator.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            // Subscribes to ScanProgressEvent only when a different aggregator is assigned.
            set { if (value != eventAggregator) { eventAggregator = value; eventAggregator.GetEvent<ScanProgressEvent>().Subscribe(ScanProgressChanged); } }
        }

        /// <summary>
        /// Sets the Scan Control Model.
        /// </summary>
        [Dependency]
        public IScanControlModel ScanControlModel
        {
            set 
            { 
                if (value != scanControlModel) 
                { 
                    scanControlModel = value;
                    // Every configuration change rebuilds the whole list from the model.
                    scanControlModel.ConfigurationChanged += (o, e) => UpdateCollectionViewModels();
                    // The rebuild is forced only when the list exists but is empty, so scans
                    // already shown are not reloaded here.
                    if (null != _items && 0 == _items.Count)
                        UpdateCollectionViewModels(); // force 
                } 
            }
        }

        /// <summary>
        /// Called when the New Scheduled Scan Command is executed.
        /// </summary>
        public ScheduledScanViewModel NewScheduledScan
        {
            get 
            { 
                // Each read builds a new view model with defaults: every weekday enabled, a 23:00
                // start and the scan options set below. The view model is not added to Items here.
                return new ScheduledScanViewModel(scanControlModel,
                                                  new ScanConfigScanSchedule()
                                                  {
                                                      Enabled = true,
                                                      EnableMon = true,
                                                      EnableTue = true,
                                                      EnableWed = true,
                                                      EnableThu = true,
                                                      EnableFri = true,
                                                      EnableSat = true,
                                                      EnableSun = true,
                                                      ScanScheduleName = String.Empty,
                                                      ScanType = 0u,
                                                      StartTime = @"23:00",
                                                      ScanSetting = new ScanSetting
                                                      {
                                                          ScanType = 2u,
                                                          GARDAZO_OPT_SCAN_COOKIES = true,
                                                          GARDAZO_OPT_SCAN_PROCESSES = true,
                                                          GARDAZO_OPT_SCAN_ROOTKITS = true,
                                                          GARDAZO_OPT_SCAN_ARCHIVES = true,
                                                          GARDAZO_OPT_SCAN_REGISTRY = true,
                                                          GARDAZO_OPT_EXCLUDE_REMOVABLE_DRIVES = false
                                                      },
                                                      UseFileCache = false
                                                  });
            }
        }
        /// <summary>
        /// Determines if the Command for Deleting a ScheduledScan can be called. Should
        /// be disabled if there are no other Scans in the collection.
        /// </summary>
        /// <param name="parameter">The optional command argument.</param>
        /// <returns>True if the Command can be invoked, false otherwise.</returns>
        bool CanExecuteDeleteScheduledScan(object parameter)
        {
            // Returns false while the list is null or empty.
            return (null != _items) && (0 < _items.Count);
        }

        /// <summary>
        /// Performs the DeleteScheduledScan Command.
        /// </summary>
        /// <param name="parameter">The optional command argument.</param>
        void DeleteScheduledScanExecuted(object parameter)
        {
            // The parameter must be a ScheduledScanViewModel; any other type makes the cast throw.
            // The model is told first, and the row is removed from Items after.
            var item = (ScheduledScanViewModel)parameter;
            scanControlModel.DeleteScheduledScan(item.Id);
            Items.Remove(item);
        }

        /// <summary>
        /// Called when the Refresh Command is executed.
        /// </summary>
        protected override BindingList<ScheduledScanViewModel> GetRecordsCollection()
        {
            var scanCollection = new SortableBindingList<ScheduledScanViewModel>();

            // When no scan control model has been injected, the returned list stays empty.
            if (null != scanControlModel)
            {
                // Get the Current List of Scanned Items.
                foreach (var item in scanControlModel.ScanSchedules)
                {
                    // filter those unsupported schedule types
                    if (2u == item.ScanType
                        || 1u == item.ScanType
                        || 0u == item.ScanType)
                    {
                        // Each kept schedule is wrapped with the shared model, so edits made
                        // through the row can reach it.
                        scanCollection.Add(new ScheduledScanViewModel(scanControlModel, item));
                    }
                }
            }

            return scanCollection;
        }
    }
}
