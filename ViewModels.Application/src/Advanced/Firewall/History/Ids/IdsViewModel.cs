/*
 * Keeps a sortable, UI-bound list of intrusion-detection records in step with the shared
 * IdsHistoryModel. GetRecordsCollection initializes the model on its first call and returns an
 * empty list; on later calls it copies each model record in as an IdsRecordViewModel. Model
 * notifications then update the list on the UI thread: Add appends one record and Reset clears all
 * of them. ClearAllRecordsCommand forwards to the model's ClearAll and can run only while the
 * model has at least one record.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows;

using Infrastructure;
using Infrastructure.History;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory.Ids;
using ZENVIVIO.Consumer.Schemas.FWEvent;

namespace ViewModels.Application.Advanced.Firewall.History.Ids
{
    public sealed class IdsViewModel :
        BindingListViewModelBase<IdsViewModel, IdsRecordViewModel>
    {
        #region Properties
        public RelayCommand ClearAllRecordsCommand { get; private set; }
        #endregion // Properties
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Constructor(s)
        IdsViewModel()
        {
            // Clearing goes through the model, not Items; the list empties only when the resulting
            // Reset notification reaches CollectionChanged.
            ClearAllRecordsCommand = new RelayCommand(
                o =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<IdsHistoryModel>.Instance.ClearAll();
                },
                o =>
                {
                    // "Can execute" if we have at least one record:
                    return 0 < Singleton<IdsHistoryModel>.Instance.HistoryRecords.Count;
                });

            // We want to receive notifications of history model collection changes:
            Singleton<IdsHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }
        #endregion //Constructor(s)
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Event Handlers
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            /// <remarks>Note it's possible that IDS instances are sending notifications
            /// such that this handler may be invoked by multiple threads.</remarks>

            // Ensure this code gets run on the UI thread, which owns Items collection:

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Invoke blocks the calling thread until the UI thread has run the clear. Other
                // notification actions match neither branch and are ignored.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Only NewItems[0] is used. A non-FWEvent entry becomes null through the as-cast,
                // and the IDSEvent reads below then throw.
                var newItem = e.NewItems[0] as FWEvent;

                // The date comes first and the action second, matching the IdsRecordViewModel
                // constructor. Each text and number is read from the nested IDSEvent.
                var itemVM = new IdsRecordViewModel(
                    newItem.EventDateTime,
                    newItem.EventResultEnum,
                    newItem.IDSEvent.Category,
                    newItem.IDSEvent.DirectionEnum,
                    newItem.IDSEvent.RemoteAddress,
                    newItem.IDSEvent.Msg,
                    newItem.IDSEvent.Url);

                // The view model is already built off the UI thread, so only the Add is
                // marshalled.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    Items.Add(itemVM)
                    ));
            }
        }
        #endregion // Event Handlers
        ////////////////////////////////////////////////////////////////////////////////////////
        #region BindingListViewModelBase<IdsViewModel, IdsRecordViewModel> Overrides
        protected sealed override BindingList<IdsRecordViewModel> GetRecordsCollection()
        {
            var sortableList = new SortableBindingList<IdsRecordViewModel>();

            var idsModel = Singleton<IdsHistoryModel>.Instance;

            if (false == idsModel.Initialized)
            {
                // First time through, just initialize, no need to fillup (that would 
                // make a wasteful copy of the queried collection):
                idsModel.Init();
            }
            else
            {
                // The mapping here passes the same fields in the same order as the Add branch, so
                // records loaded in bulk and records added live look alike.
                idsModel.Fillup(sortableList, r => new IdsRecordViewModel(
                   r.EventDateTime,
                   r.EventResultEnum,
                   r.IDSEvent.Category,
                   r.IDSEvent.DirectionEnum,
                   r.IDSEvent.RemoteAddress,
                   r.IDSEvent.Msg,
                   r.IDSEvent.Url
                   ));
            }

            return sortableList;
        }
        #endregion //BindingListViewModelBase<IdsViewModel, IdsRecordViewModel> Overrides
    }
}
