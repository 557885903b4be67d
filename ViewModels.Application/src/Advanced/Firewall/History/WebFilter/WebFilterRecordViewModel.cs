/*
 * Wraps one web-filter history entry for display and offers a command that adds the entry's domain
 * as a user exception. The constructor parses the date and reduces the URL to a domain with
 * WebFilterUtils.CleanUrl. It then checks the model's existing exceptions for that domain, and the
 * command stays disabled when a match was found.
 */
using System;
using ZENVIVIO.Consumer.Schemas.WebFilterEvent;
using ViewModels;
using Models.Interfaces.Controllers;
using Models.Controllers.Firewall.WebFilter;
using DataModel.Settings.Firewall;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;
using System.Linq;
using Commanding;

namespace ViewModels.Application.Advanced.Firewall.History.WebFilter
{
    public sealed class WebFilterRecordViewModel : ViewModelBase
    {
        private IWebFilterModel _webFilterModel = null;
        private bool _exceptionExists = false;
	
        public RelayCommand AllowURLCommand { get; private set; }

        public WebFilterRecordViewModel(string date, string url, IWebFilterModel webFilterModel)
        {
            _webFilterModel = webFilterModel;
            // Every record built here is marked Block, because the constructor parameters carry no
            // action.
            this.Action = EventResult.Block;
            // Parsing uses the current culture. An unparsable date throws FormatException and no
            // record is created.
            this.Date = DateTime.Parse(date);
            this.Url = url;

            this.DomainUrlOnly = WebFilterUtils.CleanUrl(url);
            // The domain comparison uses string ==, which is exact and case-sensitive.
            ExceptionExists = (_webFilterModel.BadUrlBlockingExceptions.Any(wfe => wfe.Domain == this.DomainUrlOnly));
            this.AllowURLCommand = new RelayCommand(o =>
            {
                // The exception is flagged as user-made, then SaveExceptions(true) persists the
                // list.
                _webFilterModel.BadUrlBlockingExceptions.Add(new WebConfigBadUrlBlockingExceptionsBadUrlBlockingException() { Domain = this.DomainUrlOnly, UserException = true });
                _webFilterModel.SaveExceptions(true);
            }, o =>
                {
                    // Enabled only while no exception for this domain was found.
                    return !ExceptionExists;
                });
        }

        public EventResult Action { get; private set; }
        public DateTime Date { get; private set;}
        public string Url { get; private set; }
        public string DomainUrlOnly { get; private set; }
        public bool ExceptionExists 
        { 
            get { return _exceptionExists; }
            private set
            {
                _exceptionExists = value;
                this.OnPropertyChanged("ExceptionExists");
            } 
        }
    }
}
