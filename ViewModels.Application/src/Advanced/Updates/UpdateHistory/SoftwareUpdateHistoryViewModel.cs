namespace ViewModels.Application.Advanced.Updates.UpdateHistory
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;

    using Infrastructure;

    using Models.Application.Advanced.Updates.UpdateHistory;

    /// <summary>
    /// The view model for the software update history listview.
    /// </summary>
    public sealed class SoftwareUpdateHistoryViewModel : CollectionViewModelBase<SoftwareUpdateHistoryViewModel, EventRecordViewModel>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareUpdateHistoryViewModel"/> class.
        /// </summary>
        private SoftwareUpdateHistoryViewModel()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the collection of records to be displayed.
        /// </summary>
        /// <returns>
        /// The collection of records to be displayed.
        /// </returns>
        [Obfuscation(Exclude = false)]
        protected sealed override ObservableCollection<EventRecordViewModel> GetCollection()
        {
            // With no records loaded, an empty collection is returned rather than null, so the
            // bound list view always has a source.
            if (Singleton<SystemEventModel>.Instance.HistoryRecords != null)
            {
                // Only events whose SubsystemEnum is 4 are listed here, and each becomes its own
                // record view model.
                return
                        new ObservableCollection<EventRecordViewModel>(
                            Singleton<SystemEventModel>.Instance.HistoryRecords.Where(r => 4 == r.SubsystemEnum)
                                .Select(r => new EventRecordViewModel(r.EventDateTime, r.DescriptionEnum, r.TypeEnum, r.SubsystemEnum)));
           }

            return new ObservableCollection<EventRecordViewModel>();
        }

        #endregion
    }
}
