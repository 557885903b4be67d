/*
 * Shows past email AV events as a list sorted newest first, kept in step with the shared
 * EmailAVHistoryModel singleton. EmailHistoryRecordViewModel holds the values of one event,
 * turning the numeric action into an action enum and the date text into a DateTime.
 * EmailHistoryViewModel reads records through the model's Fillup and follows its CollectionChanged
 * event to clear or append items on the UI thread. It also offers a command that asks the model to
 * clear all history. The load path and the event path build record view models the same way,
 * looking up the risk description by threat id and category.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;

using Commanding;

using Infrastructure;

using Models.Application.Advanced.Email.History;

using ZENVIVIO.Consumer.Schemas.EmailAvEvent;


namespace ViewModels.Application.Advanced.Email.EmailHistory
{
    public sealed class EmailHistoryRecordViewModel : ViewModelBase
    {
        public EmailHistoryRecordViewModel(uint actionTaken, string date, string description, string category, string riskAttachment, string riskDescription, int riskLevel,
                                            string name, string[] riskUrls)
        {
            // The uint is cast to int and then to the enum; a number that matches no named action
            // is kept as a bare value.
            ActionTaken = (DataModel.Controllers.EmailAV.Action)((int) actionTaken);

            // Parsed with the current culture and kept as parsed, with no conversion to local
            // time.
            Date = DateTime.Parse(date);
            
            Description = description;
            
            RiskAttachment = riskAttachment;
            
            RiskCategory = category;
            
            RiskDescription = riskDescription;
            
            RiskLevel = riskLevel;
            
            RiskName = name;
            
            // Null when the event has no bad URLs.
            RiskUrls = riskUrls;
        }

        public DataModel.Controllers.EmailAV.Action ActionTaken { get; private set; }

        public DateTime Date { get; private set; }

        public string Description { get; private set; }

        public string RiskAttachment { get; private set; }

        public string RiskCategory { get; private set; }

        public string RiskDescription { get; private set; }

        public int RiskLevel { get; private set; }

        public string RiskName { get; private set; }

        public string[] RiskUrls { get; private set; }
    }

    public sealed class EmailHistoryViewModel : BindingListViewModelBase<EmailHistoryViewModel, EmailHistoryRecordViewModel>
    {
        /// <summary>Command to remove all existing email av history.</summary>
        public RelayCommand ClearAllRecordsCommand { get; private set; }

        ///<summary>Default sort for binding list.</summary>
        private System.ComponentModel.SortDescription? _defaultSort;

        protected sealed override System.ComponentModel.SortDescription? DefaultSort
        {
            get
            {
                // Built once on the first read; the newest events come first.
                if (!_defaultSort.HasValue)
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);

                return _defaultSort;
            }
        }

        private EmailHistoryViewModel()
        {
            // From here on, each Reset or Add that the model reports reaches CollectionChanged
            // below.
            Singleton<EmailAVHistoryModel>.Instance.CollectionChanged += CollectionChanged;

            // Enabled only while items exist; Items is cleared only when the model reports a
            // Reset.
            ClearAllRecordsCommand = new RelayCommand(o => Singleton<EmailAVHistoryModel>.Instance.ClearAll(), o => _items != null && _items.Count > 0);
        }

        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // If all (cleared) then there is no need to expect new items, so clear current items
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                // Invoke runs the clear on the UI thread and waits until it finishes.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // Only the first new event is used, so an Add event that carries several shows
                // just one of them.
                EmailAVEvent record = e.NewItems[0] as EmailAVEvent;

                // Uses the same mapping as the Fillup converter below; BadUrls becomes an array,
                // or null when it is absent.
                EmailHistoryRecordViewModel viewModel = new EmailHistoryRecordViewModel(record.ActionEnum, record.EventDateTime, record.Subject, 
                                                                                        record.CategoryName, record.AttachmentName, EmailAVHistoryModel.GetRiskDescription(record.ThreatId, record.CategoryName), 
                                                                                        record.ThreatLevel, record.ThreatName, (record.BadUrls == null) ? null : record.BadUrls.ToArray());

                // The add runs on the UI thread, and refreshing the view applies the Date sort
                // again so the new event appears in order.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => { Items.Add(viewModel); if(_collectionView != null) { _collectionView.View.Refresh(); } }));
            }
        }

        /// <summary>
        /// The model is read only once it reports Initialized. On an earlier call only Init(false)
        /// runs and the returned list is empty; apart from this, items arrive only through the Add
        /// events handled above.
        /// </summary>
        protected sealed override BindingList<EmailHistoryRecordViewModel> GetRecordsCollection()
        {
            // The default binding list does not produce anything that can be sorted, so alwats use a sortable binding list
            SortableBindingList<EmailHistoryRecordViewModel> records = new SortableBindingList<EmailHistoryRecordViewModel>();

            // Only re-read all records if EmailAVHistoryModel state is not initialized, 
            if(! Singleton<EmailAVHistoryModel>.Instance.Initialized)
            {
                Singleton<EmailAVHistoryModel>.Instance.Init(false);                        }
            else
            {

                Singleton<EmailAVHistoryModel>.Instance.Fillup(
                        records,
                        item => new EmailHistoryRecordViewModel(item.ActionEnum, item.EventDateTime, item.Subject, item.CategoryName, item.AttachmentName,
                                                                EmailAVHistoryModel.GetRiskDescription(item.ThreatId, item.CategoryName), item.ThreatLevel,
                                                                item.ThreatName, (item.BadUrls == null) ? null : item.BadUrls.ToArray())
                    );

            }

            return records;
        }
    }
}
