/*
 * Shared base for firewall history lists whose rows are FWEventRecordViewModel. It supplies a
 * default newest-first sort on Date and a handler that derived classes attach to their history
 * model's CollectionChanged event. On Reset that handler clears the rows; on Add it builds a row
 * from the event's network data and inserts it on the UI thread.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows;
using Commanding;

using Schemas = ZENVIVIO.Consumer.Schemas.FWEvent;
using Zenvivio.ObjectModel.Events;

namespace ViewModels.Application.Advanced.Firewall.History
{
    public abstract class FWEventHistoryViewModel<T> : BindingListViewModelBase<T, FWEventRecordViewModel>
    where T : class
    {
        private SortDescription? _defaultSort;

        protected override SortDescription? DefaultSort
        {
            get
            {
                // The sort description is created on first read, and the same value is returned on
                // every later read.
                if (_defaultSort == null)
                {
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);
                }

                return _defaultSort;
            }
        }

        protected void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var fwEvent = e.NewItems[0] as Schemas.FWEvent;

                var itemVM = new FWEventRecordViewModel(
                    fwEvent.MessageID,
                    fwEvent.EventResultEnum,
                    fwEvent.NetworkEvent.Application,
                    fwEvent.EventDateTime,
                    fwEvent.NetworkEvent.DirectionEnum,
                    fwEvent.NetworkEvent.LocalAddress,
                    fwEvent.NetworkEvent.Tcp_Udp_LocalPort,
                    fwEvent.NetworkEvent.Protocol,
                    fwEvent.NetworkEvent.RemoteAddress,
                    fwEvent.NetworkEvent.Tcp_Udp_RemotePort,
                    fwEvent.NetworkEvent.Icmp_Code,
                    fwEvent.NetworkEvent.Icmp_Type);

                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => 
                    { 
                        Items.Add(itemVM);
                        // When _collectionView is present, its view is refreshed after the insert
                        // so that the current sort also applies to the new row.
                        if(_collectionView != null)
                        {
                            _collectionView.View.Refresh();
                        }
                    }));
            }
        }

        /// <summary>
        /// The constructor is protected, so only derived list types can create instances.
        /// </summary>
        protected FWEventHistoryViewModel() : base() {}  
    }
}
