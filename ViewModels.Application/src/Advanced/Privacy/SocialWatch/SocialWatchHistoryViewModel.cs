/*
 * Shows the social-watch scan history as a list of record view models that follows a shared
 * singleton history model. The constructor subscribes to the model's collection changes and builds
 * a clear-all command. GetRecordsCollection supplies the first list contents. After that, Add and
 * Reset events from the model are copied onto Items on the UI dispatcher.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;

using Commanding;

using Infrastructure;
using Infrastructure.History;

using Models.Application.Advanced.Privacy.SocialWatch;

using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;

namespace ViewModels.Application.Advanced.Privacy.SocialWatch
{
    public sealed class SocialWatchHistoryViewModel : BindingListViewModelBase<SocialWatchHistoryViewModel, SocialWatchHistoryRecordViewModel>
    {
        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private SocialWatchHistoryViewModel() : base()
        {
            Singleton<SocialWatchHistoryModel>.Instance.CollectionChanged += CollectionChanged;
            // Clearing goes through the model, not through Items. The list then empties when the
            // model raises its Reset event. The command can run only while the model holds at
            // least one record.
            ClearAllRecordsCommand = new RelayCommand(
                o =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<SocialWatchHistoryModel>.Instance.ClearAll();
                },
                o => Singleton<SocialWatchHistoryModel>.Instance.HistoryRecords.Count > 0);
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Items is bound to the UI, so the change runs on the application dispatcher.
                // Invoke blocks the raising thread until the clear has finished.
                System.Windows.Application.Current.Dispatcher.Invoke(
                        () => Items.Clear());
                return;
            }

            // Only Reset and Add are mirrored, and an Add reads only the first new item. Remove,
            // Replace and Move leave Items as it is.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var item = e.NewItems[0] as SocialWatchHistory;
                // The record's details come from the first result of the history entry, cast to
                // History. This mapping must match the one in GetRecordsCollection.
                var itemVM = new SocialWatchHistoryRecordViewModel(item.StartTime)
                {
                    ObjectCount = item.TotalItemsScanned,
                    ThreatCount = item.TotalItemsFound,
                    Items = ((History)item).Result[0].Item
                };

                System.Windows.Application.Current.Dispatcher.Invoke(
                        () => Items.Add(itemVM));
            }
        }

        protected override BindingList<SocialWatchHistoryRecordViewModel> GetRecordsCollection()
        {
            var bindingList = new SortableBindingList<SocialWatchHistoryRecordViewModel>();
            // An uninitialized model starts initializing and an empty list is returned. Records
            // then reach Items only through later collection-change events.
            if (!Singleton<SocialWatchHistoryModel>.Instance.Initialized)
            {
                Singleton<SocialWatchHistoryModel>.Instance.Init(false);
                return bindingList;
            }

            // Fills the list from the model's current records using the same mapping as the Add
            // path.
            Singleton<SocialWatchHistoryModel>.Instance.Fillup<SocialWatchHistoryRecordViewModel>(bindingList, r => new SocialWatchHistoryRecordViewModel(r.StartTime)
                 {
                     ObjectCount = r.TotalItemsScanned,
                     ThreatCount = r.TotalItemsFound,
                     Items = ((History)r).Result[0].Item
                 }, null);

            return bindingList;
        }
    }
}
