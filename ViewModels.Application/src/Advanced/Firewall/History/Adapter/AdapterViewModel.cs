/*
 * Keeps a bindable list of adapter history rows in step with the shared AdapterHistoryModel
 * instance. The initial rows come from the model through GetRecordsCollection. Later resets and
 * additions the model reports are replayed onto Items on the UI dispatcher. ClearAllRecordsCommand
 * asks the model to clear everything and is available only while the local list holds at least one
 * row.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using Zenvivio.ObjectModel.Events;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory.Adapter;

using ZENVIVIO.Consumer.Schemas.FWEvent;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.Adapter
{
    public sealed class AdapterViewModel : BindingListViewModelBase<AdapterViewModel, AdapterRecordViewModel>
    {
        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private AdapterViewModel()
        {
            ClearAllRecordsCommand = new RelayCommand(
                (o) =>
                    {
                        log.Debug("ClearAllRecordsCommand");
                        Singleton<AdapterHistoryModel>.Instance.ClearAll();
                    },
                (o) =>
                    {
                        // Enablement follows the local _items list, not the model, so the command
                        // is disabled both before that list exists and while it is empty.
                        return ((_items != null) && (_items.Count > 0));
                    });

            // The handler is attached to the singleton model, so every change that model reports
            // reaches this instance from then on.
            Singleton<AdapterHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Dispatcher.Invoke runs the change synchronously on the UI thread, so the caller
                // waits until the list is cleared; actions other than Reset and Add, such as
                // Remove or Replace, are not handled.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Only the first entry of NewItems is turned into a row, so an Add that carries
                // several events adds just one.
                var fwEvent = e.NewItems[0] as FWEvent;

                var itemVM = new AdapterRecordViewModel(
                    fwEvent.EventDateTime,
                    fwEvent.AdapterEvent.AdapterName,
                    fwEvent.AdapterEvent.MediumEnum,
                    fwEvent.AdapterEvent.StatusEnum,
                    fwEvent.AdapterEvent.ID,
                    fwEvent.AdapterEvent.IPAddress,
                    fwEvent.AdapterEvent.NetworkMask,
                    fwEvent.AdapterEvent.MACAddress,
                    fwEvent.AdapterEvent.NetworkId);

                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Add(itemVM)));
            }
        }

        protected sealed override BindingList<AdapterRecordViewModel> GetRecordsCollection()
        {
            var result = new SortableBindingList<AdapterRecordViewModel>();

            if (!Singleton<AdapterHistoryModel>.Instance.Initialized)
            {
                Singleton<AdapterHistoryModel>.Instance.Init(greedyLoad: false);
            }
            else
            {
                Singleton<AdapterHistoryModel>.Instance.Fillup(result,
                    r => new AdapterRecordViewModel(
                        r.EventDateTime,
                        r.AdapterEvent.AdapterName,
                        r.AdapterEvent.MediumEnum,
                        r.AdapterEvent.StatusEnum,
                        r.AdapterEvent.ID,
                        r.AdapterEvent.IPAddress,
                        r.AdapterEvent.NetworkMask,
                        r.AdapterEvent.MACAddress,
                        r.AdapterEvent.NetworkId)
                );
            }

            return result;
        }
    }
}
