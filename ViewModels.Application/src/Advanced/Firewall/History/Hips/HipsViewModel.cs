/*
 * Keeps a sortable, UI-bound list of HIPS history records in step with the shared
 * HipsHistoryModel. GetRecordsCollection builds the list: the first call only initializes the
 * model and returns the list empty, and later calls copy the model's records into it. After that,
 * the model's CollectionChanged notifications drive the list. An Add appends one record view
 * model, a Reset empties the list, and both changes run on the UI thread. ClearAllRecordsCommand
 * asks the model to clear and is enabled only while the model holds records.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows;

using Infrastructure;
using Infrastructure.History;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory.Hips;
using ZENVIVIO.Consumer.Schemas.HIPSEvent;

namespace ViewModels.Application.Advanced.Firewall.History.Hips
{
    public sealed class HipsViewModel :
        BindingListViewModelBase<HipsViewModel, HipsRecordViewModel>
    {
        #region Properties
        public RelayCommand ClearAllRecordsCommand { get; private set; }
        #endregion // Properties
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Constructor(s)
        HipsViewModel()
        {
            // The execute delegate only tells the model to clear; the visible Items empty when the
            // model then reports a Reset, which CollectionChanged handles.
            ClearAllRecordsCommand = new RelayCommand(
                o =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<HipsHistoryModel>.Instance.ClearAll();
                },
                o =>
                {
                    // "Can execute" if we have at least one record:
                    return 0 < Singleton<HipsHistoryModel>.Instance.HistoryRecords.Count;
                });

            // We want to receive notifications of history model collection changes:
            Singleton<HipsHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }
        #endregion //Constructor(s)
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Event Handlers
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            /// <remarks>Note it's possible that HIPS instances are sending notifications
            /// such that this handler may be invoked by multiple threads.</remarks>

            // Ensure this code gets run on the UI thread, which owns Items collection:

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Dispatcher.Invoke is synchronous, so the notifying thread waits until the UI
                // thread has cleared Items. Remove, Replace and Move notifications match neither
                // branch and change nothing.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Only the first entry of NewItems is read. If that entry is not a HIPSEvent, the
                // as-cast gives null and the property reads below throw NullReferenceException.
                var newItem = e.NewItems[0] as HIPSEvent;

                // The record view model is built on the notifying thread, so only the Items.Add
                // call has to be marshalled to the UI thread.
                var itemVM = new HipsRecordViewModel(
                     newItem.EventResultEnum,
                     newItem.EventDateTime,
                     newItem.Requestor.FilePath,
                     newItem.Requestor.ProcessId,
                     newItem.Requestor.ThreadId,
                     newItem.Target.FilePath,
                     newItem.Target.ProcessId
                     );

                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    Items.Add(itemVM)
                    ));
            }
        }
        #endregion // Event Handlers
        ////////////////////////////////////////////////////////////////////////////////////////
        #region BindingListViewModelBase<HipsViewModel, HipsRecordViewModel> Overrides
        protected sealed override BindingList<HipsRecordViewModel> GetRecordsCollection()
        {
            var sortableList = new SortableBindingList<HipsRecordViewModel>();

            var hipsModel = Singleton<HipsHistoryModel>.Instance;

            if (false == hipsModel.Initialized)
            {
                // First time through, just initialize, no need to fillup (that would 
                // make a wasteful copy of the queried collection):
                hipsModel.Init();
            }
            else
            {
                // Fillup is handed the new list and a mapping from each model record to a
                // HipsRecordViewModel, using the same field order as the Add branch of
                // CollectionChanged.
                hipsModel.Fillup(sortableList, r => new HipsRecordViewModel(
                   r.EventResultEnum,
                   r.EventDateTime,
                   r.Requestor.FilePath,
                   r.Requestor.ProcessId,
                   r.Requestor.ThreadId,
                   r.Target.FilePath,
                   r.Target.ProcessId
                   ));
            }

            return sortableList;
        }
        #endregion //BindingListViewModelBase<HipsViewModel, HipsRecordViewModel> Overrides
    }
}
