/*
 * Keeps a sortable list of software-patch history rows in step with the EasyUpdateHistoryModel
 * singleton. GetRecordsCollection builds the first list from the model's stored scan results.
 * CollectionChanged then mirrors later Reset and Add notifications onto the UI thread. Each row
 * wraps the Updates of one scan result, and rows show newest first through DefaultSort.
 */
namespace ViewModels.Application.Advanced.Updates.UpdateHistory
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;

    using Infrastructure;

    using Models.Application.Advanced.Updates;
    using Models.Application.Advanced.Updates.UpdateHistory;
    using Models.Controllers.EasyUpdate;

    using ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults;

    /// <summary>
    /// The view model for the software update history records listview.
    /// </summary>
    public sealed class SoftwarePatchesUpdateHistoryViewModel : BindingListViewModelBase<SoftwarePatchesUpdateHistoryViewModel, SoftwarePatchesUpdateHistoryRecordViewModel>
    {
        #region Fields

        private SortDescription? _defaultSort;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwarePatchesUpdateHistoryViewModel"/> class.
        /// </summary>
        private SoftwarePatchesUpdateHistoryViewModel()
        {
            // Subscribed in the constructor, so Reset and Add notifications are mirrored into
            // Items from the start.
            Singleton<EasyUpdateHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        #endregion

        protected override SortDescription? DefaultSort
        {
            get
            {
                if (!_defaultSort.HasValue)
                {
                    // Built on first read and then reused; sorting Date descending puts the newest
                    // record first.
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);
                }

                return _defaultSort;
            }
            
        }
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
            // Items is changed only on the UI thread; Dispatcher.Invoke waits until the clear is
            // done.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() => this.Items.Clear());
                return;
            }

            // Only Add and Reset are handled; Remove, Replace and Move leave the list as it is.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var r = e.NewItems[0] as SystemUpdateScanResults;
                var itemVM = new SoftwarePatchesUpdateHistoryRecordViewModel(r.Updates);

                System.Windows.Application.Current.Dispatcher
                    .Invoke(
                        () =>
                        {
                            this.Items.Add(itemVM);
                            // Refreshing re-applies the Date sort, so the new row is placed in
                            // order rather than at the end.
                            if (_collectionView != null)
                            {
                                _collectionView.View.Refresh();
                            }
                        });
            }
        }

        protected override BindingList<SoftwarePatchesUpdateHistoryRecordViewModel> GetRecordsCollection()
        {
            var collection = new SortableBindingList<SoftwarePatchesUpdateHistoryRecordViewModel>();
            // Until the model is initialized, Init(false) is started and an empty list is
            // returned; rows then arrive only through Add notifications.
            if (!Singleton<EasyUpdateHistoryModel>.Instance.Initialized)
            {
                Singleton<EasyUpdateHistoryModel>.Instance.Init(false);
                return collection;
            }

            Singleton<EasyUpdateHistoryModel>.Instance
                .Fillup(collection,
                    r => new SoftwarePatchesUpdateHistoryRecordViewModel(r.Updates), null);
            
            return collection;
        }

        #endregion
    }
}
