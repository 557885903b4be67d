/*
 * Keeps a sorted list of past scan results in step with the shared ScanHistoryModel singleton.
 * GetRecordsCollection initializes that model and has it fill a sortable list, converting each
 * stored result into a record view model. CollectionChanged follows later changes: a Reset clears
 * the shown items and an Add appends a newly converted record. List changes made from that event
 * go through the application dispatcher, which runs them on the UI thread and waits for them.
 * IsLoaded is false while either path is working and true when it ends, and the clear command
 * calls the model's ClearAll instead of changing the list directly.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;

using Commanding;

using Infrastructure;

using Models.Controllers.ScanControl;

using ZENVIVIO.Consumer.Schemas.ScanResults;

using ViewModels.Application.ScanControl;

namespace ViewModels.Application.Advanced.Antivirus.ScanHistory
{
    public sealed class ScanHistoryViewModel : BindingListViewModelBase<ScanHistoryViewModel, ScanHistoryRecordViewModel>
    {
        /// <summary>Command to remove all existing scan history.</summary>
        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private bool isLoaded;

        ///<summary>Default sort for binding list.</summary>
        private System.ComponentModel.SortDescription? _defaultSort;

        protected sealed override System.ComponentModel.SortDescription? DefaultSort
        {
            get
            {
                // Built once on the first read; the newest scans are listed first.
                if (!_defaultSort.HasValue)
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);

                return _defaultSort;
            }
        }

        private ScanHistoryViewModel()
        {
            // From here on, each Reset or Add that the model reports reaches CollectionChanged
            // below.
            Singleton<ScanHistoryModel>.Instance.CollectionChanged += CollectionChanged;

            // The command is enabled only while the list holds at least one record; Items is
            // cleared only by a Reset event from the model.
            ClearAllRecordsCommand = new RelayCommand(o => Singleton<ScanHistoryModel>.Instance.ClearAll(), o => _items != null && _items.Count > 0);
        }

        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
            set
            {
                if (value != isLoaded)
                {
                    isLoaded = value;

                    OnPropertyChanged("IsLoaded");
                }
            }
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Marks the list as busy while the handler runs; other actions, such as Remove or
            // Replace, change nothing here but still switch IsLoaded off and on.
            IsLoaded = false;

            // If all (cleared) then there is no need to expect new items, so clear current items
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                // Invoke runs the clear on the UI thread and blocks this handler until it
                // finishes, so IsLoaded goes back to true only afterwards.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // Only the first new item is taken, so an Add event that carries several results
                // shows just one of them.
                GARDAZOThreatEngineResults record = e.NewItems[0] as GARDAZOThreatEngineResults;

                // Uses the same conversion as GetRecordsCollection, so the two must be kept
                // matching. The UTC start and end stamps are parsed and moved to local time, and
                // RisksCleaned adds quarantined to deleted: 2 quarantined and 1 deleted give 3.
                ScanHistoryRecordViewModel viewModel = new ScanHistoryRecordViewModel(record.summary.threatDefinitionVersion, 
                                                                                      record.summary.scanDescription,
                                                                                      DateTime.Parse(record.summary.scannerResults.dateTimeStampUTC.start).ToLocalTime(),
                                                                                      DateTime.Parse(record.summary.scannerResults.dateTimeStampUTC.end).ToLocalTime(),
                                                                                      record.summary.scannerResults.numThreats.found,
                                                                                      (record.summary.cleanerResults.numThreats.quarantined + record.summary.cleanerResults.numThreats.deleted),
                                                                                      record.threats);

                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                                                                    {
                                                                        Items.Add(viewModel);

                                                                        // Refreshing the collection view applies the Date
                                                                        // sort again, so the new record appears in order
                                                                        // instead of at the end.
                                                                        if(_collectionView != null)
                                                                        { 
                                                                            _collectionView.View.Refresh();
                                                                        }
                                                                    })
                                                                 );
            }

            IsLoaded = true;
        }

        /// <summary>
        /// Sets IsLoaded to false, calls Init(true) on the model, then passes the new sortable list
        /// to Fillup with a converter from each stored result to a record view model; IsLoaded goes
        /// back to true after that.
        /// </summary>
        protected sealed override BindingList<ScanHistoryRecordViewModel> GetRecordsCollection()
        {
            IsLoaded = false;

            // The default binding list does not produce anything that can be sorted, so alwats use a sortable binding list
            SortableBindingList<ScanHistoryRecordViewModel> records = new SortableBindingList<ScanHistoryRecordViewModel>();

            // Initialize if needed
            Singleton<ScanHistoryModel>.Instance.Init(true);

            // Get the records
            Singleton<ScanHistoryModel>.Instance.Fillup(records, item => new ScanHistoryRecordViewModel(item.summary.threatDefinitionVersion, 
                                                                                                         item.summary.scanDescription,
                                                                                                         DateTime.Parse(item.summary.scannerResults.dateTimeStampUTC.start).ToLocalTime(),
                                                                                                         DateTime.Parse(item.summary.scannerResults.dateTimeStampUTC.end).ToLocalTime(),
                                                                                                         item.summary.scannerResults.numThreats.found,
                                                                                                         (item.summary.cleanerResults.numThreats.quarantined + item.summary.cleanerResults.numThreats.deleted),
                                                                                                         item.threats));

            IsLoaded = true;

            return records;
        }
    }
}
