// The manage websites window: the websites the web filter never blocks, kept in its settings.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Models.Controllers.Firewall.WebFilter;
using Models.Interfaces.Controllers;
using Unity;
using ViewModels.Properties;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageWebsites
{
    public sealed class ManageWebsitesViewModel : BindingListViewModelBase<ManageWebsitesViewModel, WebsiteExceptionViewModel>
    {
        private SortDescription? defaultSort;
        private IWebFilterModel webFilterModel;

        private ManageWebsitesViewModel()
        {
        }

        [Dependency]
        public IWebFilterModel WebFilterModel
        {
            set
            {
                if (value != webFilterModel)
                {
                    webFilterModel = value;
                    webFilterModel.ConfigurationChanged += (o, e) => UpdateCollectionViewModels();
                }
            }
        }

        protected sealed override SortDescription? DefaultSort
        {
            get
            {
                if (!defaultSort.HasValue)
                {
                    defaultSort = new SortDescription("Domain", ListSortDirection.Ascending);
                }

                return defaultSort;
            }
        }

        /// <summary>
        /// True when a row before the given one already holds its website; the first row keeps it.
        /// </summary>
        internal bool IsDuplicate(WebsiteExceptionViewModel item)
        {
            return _items != null
                   && _items.TakeWhile(i => !ReferenceEquals(i, item))
                            .Any(i => String.Compare(i.Domain, item.Domain, true, CultureInfo.InvariantCulture) == 0);
        }

        /// <summary>
        /// Adds, edits and removals are written back at once; an edited row waits until it is valid.
        /// </summary>
        protected sealed override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            if ((e.ListChangedType != ListChangedType.Reset && e.OldIndex == e.NewIndex)
                || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && _items[e.NewIndex].Error != null)
                {
                    return;
                }

                UpdateModel();
            }
        }

        protected sealed override BindingList<WebsiteExceptionViewModel> GetRecordsCollection()
        {
            var records = new SortableBindingList<WebsiteExceptionViewModel>();
            records.AddingNew += (o, e) => e.NewObject = new WebsiteExceptionViewModel(this, string.Empty, true);

            if (webFilterModel != null && webFilterModel.BadUrlBlockingExceptions != null)
            {
                foreach (var exception in webFilterModel.BadUrlBlockingExceptions)
                {
                    records.Add(new WebsiteExceptionViewModel(this, exception.Domain, exception.UserException));
                }
            }

            return records;
        }

        /// <summary>
        /// Replaces the whole list of exceptions with the valid rows; blank, malformed and repeated
        /// websites are left out.
        /// </summary>
        private void UpdateModel()
        {
            webFilterModel.BadUrlBlockingExceptions = _items.Where(i => i.Error == null)
                                                            .Select(i => new WebConfigBadUrlBlockingExceptionsBadUrlBlockingException { Domain = i.Domain, UserException = i.IsUserException })
                                                            .ToList();
        }
    }

    /// <summary>
    /// One website the web filter lets through, held as its domain, e.g. "example.com".
    /// </summary>
    public sealed class WebsiteExceptionViewModel : ViewModelBase, IDataErrorInfo
    {
        private readonly ManageWebsitesViewModel owner;
        private string domain;

        internal WebsiteExceptionViewModel(ManageWebsitesViewModel owner, string domain, bool isUserException)
        {
            this.owner = owner;
            this.domain = domain;
            IsUserException = isUserException;
        }

        /// <summary>
        /// Setting a full address keeps its host only: "http://www.example.com/page" becomes "example.com".
        /// </summary>
        public string Domain
        {
            get { return domain; }
            set
            {
                var cleaned = string.IsNullOrWhiteSpace(value) ? value : WebFilterUtils.CleanUrl(value.Trim());
                if (cleaned != domain)
                {
                    domain = cleaned;
                    OnPropertyChanged("Domain");
                }
            }
        }

        public bool IsUserException { get; private set; }

        public string Error
        {
            get
            {
                if (string.IsNullOrWhiteSpace(domain))
                {
                    return Resources.ValidationErrorBlankValue;
                }

                if (Uri.CheckHostName(domain) == UriHostNameType.Unknown)
                {
                    return Resources.WebFilterExceptionInvalidUrlFormat;
                }

                return owner.IsDuplicate(this) ? Resources.WebFilterExceptionAlreadyExists : null;
            }
        }

        public string this[string columnName]
        {
            get { return columnName == "Domain" ? Error : null; }
        }
    }
}
