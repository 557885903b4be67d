/*
 * Presents the email AV model's address entries and their allowed flags as an editable list sorted
 * by address. It writes the whole list back after each add, valid edit or delete.
 * GetRecordsCollection copies each configured entry into an AddressViewModel, RecordsListChanged
 * decides when a change counts, and UpdateModel replaces the model's Addresses with the current
 * items. The injected model's ConfigurationChanged event rebuilds the items from the model.
 */
using System;
using System.ComponentModel;
using System.Linq;

using Models.Interfaces.Controllers;


using ZENVIVIO.Consumer.Schemas.EmailAVConfig;

namespace ViewModels.Application.Advanced.Email.EmailFilters
{
    public sealed class EmailFiltersViewModel : BindingListViewModelBase<EmailFiltersViewModel, AddressViewModel>
    {
        ///<summary>Default sort for binding list.</summary>
        private System.ComponentModel.SortDescription? _defaultSort;

        protected sealed override System.ComponentModel.SortDescription? DefaultSort
        {
            get
            {
                if (!_defaultSort.HasValue)
                    _defaultSort = new SortDescription("Address", ListSortDirection.Ascending);

                return _defaultSort;
            }
        }

        private IEmailAVModel emailAVModel;

        private EmailFiltersViewModel()
        {
        }

        [Unity.Dependency]
        public IEmailAVModel EmailAVModel
        {
            set
            {
                if (value != emailAVModel)
                {
                    emailAVModel = value;

                    // Each newly assigned model gets a handler that rebuilds the view models
                    // whenever its configuration changes.
                    emailAVModel.ConfigurationChanged += delegate { UpdateCollectionViewModels(); };
                }
            }
        }

        /// <summary>
        /// Non-Reset events whose old and new indexes match, plus deletes, are written back; a
        /// Reset or a move is not.
        /// </summary>
        protected sealed override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            // If item has been added, edited or removed then update
            if ((e.ListChangedType != System.ComponentModel.ListChangedType.Reset && e.OldIndex == e.NewIndex) ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
            {
                // If modified, check for no error first
                if(System.ComponentModel.ListChangedType.ItemChanged == e.ListChangedType)
                {
                    // An edit that leaves an error, such as an emptied address, is held back until
                    // the item becomes valid.
                    if (String.IsNullOrEmpty(_items[e.NewIndex].Error))
                        UpdateModel();
                }
                else
                {
                    UpdateModel();
                }
            }
        }

        private void UpdateModel()
        {
            // A new list is assigned each time: entries with a null or empty address are dropped,
            // and each kept entry copies its address and IsAllowed flag.
            emailAVModel.Addresses = _items.Where(s => !String.IsNullOrEmpty(s.Address)).Select(i => new EmailConfigAllowedAddress { Address = i.Address, Allowed = i.IsAllowed }).ToList();
        }

        /// <summary>
        /// Without a model or an address list this returns the empty list; otherwise it returns a
        /// new list built from every entry in the model.
        /// </summary>
        protected sealed override BindingList<AddressViewModel> GetRecordsCollection()
        {
            // The default binding list does not produce anything that can be sorted, so alwats use a sortable binding list
            SortableBindingList<AddressViewModel> records = new SortableBindingList<AddressViewModel>();
            
            // Fillup the collection when there are records to use
            if (emailAVModel != null)
                if (emailAVModel.Addresses != null)
                    records = new SortableBindingList<AddressViewModel>((from a in emailAVModel.Addresses select new AddressViewModel { Address = a.Address, IsAllowed = a.Allowed }).ToList());
            
            return records;
        }
    }
}
