namespace Views.Application.Overview.ManageScheduledScans
{
    using System.ComponentModel;
    using System.Windows;
    using Commanding;
    using ViewModels.Application.Overview.ManageScheduledScans;

    public sealed partial class EditScanView
    {
        private readonly EditScanCoreOptions coreOptions = new EditScanCoreOptions();
        private readonly EditScanChooseLocations chooseLocations = new EditScanChooseLocations();

        /// <summary>
        /// Shows the schedule's core options first; the locations page is one button away.
        /// </summary>
        public EditScanView()
        {
            InitializeComponent();
            contentControl.Content = coreOptions;
            DataContextChanged += (o, e) =>
            {
                // Done is offered once the schedule has a free name and a day: each edit asks again.
                var schedule = e.NewValue as ScheduledScanViewModel;
                if (schedule != null)
                {
                    schedule.PropertyChanged += (s, a) => CommandUtils.UpdateCanExecute();
                    schedule.Days.ListChanged += (s, a) => CommandUtils.UpdateCanExecute();
                }
            };
        }

        /// <summary>
        /// Done saves through the schedule's SaveCommand (run after this Click) and closes.
        /// </summary>
        private void DoneClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void ChooseLocationsClick(object sender, RoutedEventArgs e)
        {
            ShowPage(false);
        }

        private void BackClick(object sender, RoutedEventArgs e)
        {
            ShowPage(true);
        }

        private void ShowPage(bool core)
        {
            contentControl.Content = core ? (object)coreOptions : chooseLocations;
            chooseLocationsButton.Visibility = core ? Visibility.Visible : Visibility.Collapsed;
            backButton.Visibility = core ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
