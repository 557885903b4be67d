/*
 * Builds the web-filter history list and keeps it in step with the shared WebFilterHistoryModel
 * singleton. GetRecordsCollection initialises the history and fills a sortable list with one
 * record view model per event. After that, the CollectionChanged handler clears Items on Reset and
 * wraps each added event, doing both list changes on the UI dispatcher. Every record needs the
 * injected web-filter model to check existing exceptions. A ConfigurationChanged event on that
 * model calls UpdateCollectionViewModels.
 */
using System;
using System.Collections.Specialized;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory.WebFilter;
using ZENVIVIO.Consumer.Schemas.WebFilterEvent;
using ViewModels;
using Unity;
using Models.Interfaces.Controllers;
using Infrastructure;
using Infrastructure.History;
using System.ComponentModel;
using System.Windows;

namespace ViewModels.Application.Advanced.Firewall.History.WebFilter
{
    public sealed class WebFilterViewModel : BindingListViewModelBase<WebFilterViewModel, WebFilterRecordViewModel>
    {
        private IWebFilterModel webFilterModel;

        [Dependency]
        public IWebFilterModel WebFilterModel
        {
            set
            {
                // Only a different instance gets a handler, so re-injecting the same model does
                // not add a second subscription.
                if (value != webFilterModel)
                {
                    webFilterModel = value;
                    webFilterModel.ConfigurationChanged += (s, e) =>
                    {
                        UpdateCollectionViewModels();
                    };
                }
            }
        }

        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private WebFilterViewModel()
        {
            // Enabled only while the list holds at least one record.
            ClearAllRecordsCommand = new RelayCommand(_ =>
            {
                Singleton<WebFilterHistoryModel>.Instance.ClearAll();
            }, _ => _items != null && _items.Count > 0);

            // Subscribed in the constructor, so events from the singleton reach this view model
            // from the moment it exists.
            Singleton<WebFilterHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        private SortDescription? _defaultSort = null;
        protected override SortDescription? DefaultSort
        {
            get
            {
                if (!_defaultSort.HasValue)
                {
                    // Created once on first use, so the newest records come first.
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);
                }
                return _defaultSort;
            }
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Invoke runs synchronously on the UI thread, because Items is bound to the UI.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    Items.Clear();
                }));
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Only the first new item is read, so an Add event that carries several items adds
                // a single record.
                WebFilterEvent record = e.NewItems[0] as WebFilterEvent;
                // The record view model is built on the raising thread. Only the list change and
                // the refresh run on the dispatcher.
                WebFilterRecordViewModel itemVM = new WebFilterRecordViewModel(record.EventDateTime, record.Url, webFilterModel);

                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    Items.Add(itemVM);
                    // Refreshing re-applies the Date-descending sort so the new item is placed
                    // among the others.
                    if (_collectionView != null)
                    {
                        // Apply Sort
                        _collectionView.View.Refresh();
                    }
                }));
            }
        }

        protected override BindingList<WebFilterRecordViewModel> GetRecordsCollection()
        {
            SortableBindingList<WebFilterRecordViewModel> list = new SortableBindingList<WebFilterRecordViewModel>();

            WebFilterHistoryModel history = Singleton<WebFilterHistoryModel>.Instance;
            // Init(true) runs before Fillup so the history is loaded before the list is filled
            // from it.
            history.Init(true);
            // Each history event becomes a record view model that shares the injected web-filter
            // model.
            history.Fillup(list, record => new WebFilterRecordViewModel(record.EventDateTime, record.Url, webFilterModel), null);

            return list;
        }
    }
}
