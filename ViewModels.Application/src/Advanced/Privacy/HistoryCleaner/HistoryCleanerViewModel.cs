// The history cleaner window: the programs whose traces can be cleaned, which of them to clean,
// and the clean itself.
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Commanding;
using Models.Interfaces.Application.Advanced.Privacy;
using Unity;
using ZENVIVIO.Consumer.Schemas.HistoryCleaner;

namespace ViewModels.Application.Advanced.Privacy.HistoryCleaner
{
    /// <summary>
    /// Lists the history cleaners from the model and starts a clean of the selected ones in the
    /// background.
    /// </summary>
    public sealed class HistoryCleanerViewModel : ObservableViewModel<HistoryCleanerViewModel>
    {
        private readonly RelayCommand cleanCommand = new RelayCommand();
        private BindingList<CleanerViewModel> cleaners = new BindingList<CleanerViewModel>();
        private IHistoryCleanerModel historyCleanerModel;
        private bool isCleaning;

        private HistoryCleanerViewModel()
        {
            // Clean is off while a clean runs and when nothing is selected.
            cleanCommand.CanExecuteHandler += o => !isCleaning && cleaners.Any(c => c.IsSelected);
            cleanCommand.ExecuteHandler += ExecuteClean;
        }

        [Dependency]
        public IHistoryCleanerModel HistoryCleanerModel
        {
            set
            {
                if (value != historyCleanerModel)
                {
                    historyCleanerModel = value;
                    // GetData runs before the handlers are hooked, so the first list shows at once
                    // without waiting for a configuration event.
                    GetData();
                    historyCleanerModel.ConfigurationChanged += (o, e) => GetData();
                    // Only the finished event clears IsCleaning.
                    historyCleanerModel.CleanerFinishedChanged += (o, e) => IsCleaning = false;
                }
            }
        }

        public ICommand Clean
        {
            get { return cleanCommand; }
        }

        /// <summary>
        /// The programs shown: all of them, or only those installed here.
        /// </summary>
        public BindingList<CleanerViewModel> Cleaners
        {
            get { return cleaners; }
        }

        public bool IsCleaning
        {
            get { return isCleaning; }
            private set
            {
                if (value != isCleaning)
                {
                    isCleaning = value;
                    OnPropertyChanged("IsCleaning");
                }
            }
        }

        /// <summary>
        /// Kept in the cleaner's settings; changing it lists the programs again.
        /// </summary>
        public bool ShowInstalledProgramsOnly
        {
            get { return historyCleanerModel != null && historyCleanerModel.ShowInstalledProgramsOnly; }
            set
            {
                if (historyCleanerModel != null && value != historyCleanerModel.ShowInstalledProgramsOnly)
                {
                    historyCleanerModel.ShowInstalledProgramsOnly = value;
                    OnPropertyChanged("ShowInstalledProgramsOnly");
                }
            }
        }

        /// <summary>
        /// The selected cleaners run in the background; IsCleaning stays set until the model reports
        /// the clean finished.
        /// </summary>
        private void ExecuteClean(object parameter)
        {
            // The ids are taken before the task starts, so selection changes made during the clean
            // do not affect it.
            uint[] ids = cleaners.Where(c => c.IsSelected).Select(c => c.Id).ToArray();
            IsCleaning = true;
            // Nothing waits on or observes this task.
            Task.Factory.StartNew(() => historyCleanerModel.Clean(ids), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        private void GetData()
        {
            // A null list from the model shows no programs.
            var all = historyCleanerModel.Cleaners ?? new System.Collections.Generic.List<CleanersCleaner>();
            // The old list is replaced rather than refilled, so selections made since the last
            // load are lost and start again from each cleaner's Enabled flag.
            cleaners = new BindingList<CleanerViewModel>(
                all.Where(c => !historyCleanerModel.ShowInstalledProgramsOnly || c.Installed)
                   .Select(c => new CleanerViewModel(c))
                   .ToList());
            // An empty name raises a change for every property, so the view reads the new Cleaners
            // list.
            OnPropertyChanged(string.Empty);
        }
    }

    /// <summary>
    /// One program whose traces the cleaner knows; selected when its cleaner is enabled.
    /// </summary>
    public sealed class CleanerViewModel : ViewModelBase
    {
        private bool isSelected;

        public CleanerViewModel(CleanersCleaner cleaner)
        {
            Id = cleaner.Id;
            // Falls back to Name when DisplayName is null or empty.
            Name = string.IsNullOrEmpty(cleaner.DisplayName) ? cleaner.Name : cleaner.DisplayName;
            Category = cleaner.Category;
            Description = cleaner.ShortDescription;
            IsInstalled = cleaner.Installed;
            isSelected = cleaner.Enabled;
        }

        public string Category { get; private set; }

        public string Description { get; private set; }

        public uint Id { get; private set; }

        public bool IsInstalled { get; private set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (value != isSelected)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public string Name { get; private set; }
    }
}
