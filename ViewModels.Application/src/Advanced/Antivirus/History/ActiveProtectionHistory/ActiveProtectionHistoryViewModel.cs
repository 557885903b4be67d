// The active protection history: the events active protection reported, as the shared history
// model holds them, kept in step as it reports new ones.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Commanding;
using Infrastructure;
using Models.Controllers.ActiveProtection;
using ZENVIVIO.Consumer.Schemas.APEvent;

namespace ViewModels.Application.Advanced.Antivirus.History.ActiveProtectionHistory
{
    public sealed class ActiveProtectionHistoryViewModel : BindingListViewModelBase<ActiveProtectionHistoryViewModel, APEvent>
    {
        private ActiveProtectionHistoryViewModel()
        {
            ClearAllRecordsCommand = new RelayCommand(o => Singleton<ActiveProtectionHistoryModel>.Instance.ClearAll(), o => _items != null && _items.Count > 0);
            Singleton<ActiveProtectionHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        public RelayCommand ClearAllRecordsCommand { get; private set; }

        /// <summary>
        /// History events may arrive off the UI thread, so Items changes on the dispatcher; a Reset
        /// empties the list and an Add shows its first record.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var record = e.NewItems[0] as APEvent;
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Add(record)));
            }
        }

        protected override BindingList<APEvent> GetRecordsCollection()
        {
            var records = new SortableBindingList<APEvent>();
            var history = Singleton<ActiveProtectionHistoryModel>.Instance;
            history.Init(true);
            history.Fillup(records, r => r);
            return records;
        }
    }
}
