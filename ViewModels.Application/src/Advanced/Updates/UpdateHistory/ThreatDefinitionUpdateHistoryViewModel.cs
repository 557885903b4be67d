/*
 * Keeps a sortable list of threat-definition history events in step with the SystemEventModel
 * singleton. Only events whose SubsystemEnum is 3 are kept, both in the first list from
 * GetRecordsCollection and in rows added live by CollectionChanged. Every change to Items runs on
 * the UI thread, and rows are shown newest first through DefaultSort.
 */
namespace ViewModels.Application.Advanced.Updates.UpdateHistory
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;

    using Infrastructure;

    using Models.Application.Advanced.Updates.UpdateHistory;

    /// <summary>
    /// The view model for the threat definition update history records listview.
    /// </summary>
    public sealed class ThreatDefinitionUpdateHistoryViewModel : BindingListViewModelBase<ThreatDefinitionUpdateHistoryViewModel, EventRecordViewModel>
    {
        #region Fields

        /// <summary>
        /// Built on first read of DefaultSort and then reused.
        /// </summary>
        private SortDescription? _defaultSort;

        #endregion

        protected override SortDescription? DefaultSort
        {
            get
            {
                if (!_defaultSort.HasValue)
                {
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);
                }

                return _defaultSort;
            }

        }
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreatDefinitionUpdateHistoryViewModel"/> class.
        /// </summary>
        private ThreatDefinitionUpdateHistoryViewModel()
        {
            // Subscribed in the constructor, so Reset and Add notifications are mirrored into
            // Items from the start.
            Singleton<SystemEventModel>.Instance.CollectionChanged += CollectionChanged;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The collection changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Items is changed only on the UI thread; Dispatcher.Invoke waits until the clear
                // is done.
                System.Windows.Application.Current.Dispatcher.Invoke(() => this.Items.Clear());
                return;
            }

            // Only Add and Reset are handled; Remove, Replace and Move leave the list as it is.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var r = e.NewItems[0] as ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent;
                // Same test as the Fillup filter below, so live rows and the initial list hold the
                // same subset; events with any other subsystem value are dropped.
                if (r.SubsystemEnum == 3)
                {
                    var itemVM = new EventRecordViewModel(r.EventDateTime, r.DescriptionEnum, r.TypeEnum, r.SubsystemEnum);
                    System.Windows.Application.Current.Dispatcher
                        .Invoke(
                        () =>
                        {
                            this.Items.Add(itemVM);
                            if (_collectionView != null)
                            {
                                // Refreshing re-applies the Date-descending sort, so the new row
                                // lands in order.
                                _collectionView.View.Refresh();
                            }
                        });
                }
            }
        }

        protected override BindingList<EventRecordViewModel> GetRecordsCollection()
        {
            var collection = new SortableBindingList<EventRecordViewModel>();
            // Until the model is initialized, Init(false) is started and an empty list is
            // returned; rows then arrive only through Add notifications.
            if (!Singleton<SystemEventModel>.Instance.Initialized)
            {
                Singleton<SystemEventModel>.Instance.Init(false);
                return collection;
            }

            Singleton<SystemEventModel>.Instance
                .Fillup(collection,
                    r => new EventRecordViewModel(r.EventDateTime, r.DescriptionEnum, r.TypeEnum, r.SubsystemEnum), r => 3 == r.SubsystemEnum);

            return collection;
        }

        #endregion
    }
}
