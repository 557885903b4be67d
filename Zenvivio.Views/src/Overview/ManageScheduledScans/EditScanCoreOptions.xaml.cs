/*
 * Code-behind that edits a schedule's time of day with three combo boxes: hours 1–12, minutes 0–59
 * and AM/PM. Each time the data context changes, ShowTime maps the view model's 24-hour Hour and
 * Minute onto the pickers. TimeChanged maps the selections back and writes them only when a
 * schedule is present and all three pickers have a value.
 */
using System.Linq;
using System.Windows.Controls;
using ViewModels.Application.Overview.ManageScheduledScans;

namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class EditScanCoreOptions : UserControl
    {
        public EditScanCoreOptions()
        {
            InitializeComponent();
            hoursComboBox.ItemsSource = Enumerable.Range(1, 12).ToList();
            minutesComboBox.ItemsSource = Enumerable.Range(0, 60).ToList();
            ampmComboBox.ItemsSource = new[] { "AM", "PM" };
            DataContextChanged += (o, e) => ShowTime();
        }

        private ScheduledScanViewModel Schedule
        {
            get { return DataContext as ScheduledScanViewModel; }
        }

        /// <summary>
        /// Shows the schedule's 24-hour time on the 12-hour pickers; AM/PM is set last, so the
        /// time is written back only once all three show it.
        /// </summary>
        private void ShowTime()
        {
            var schedule = Schedule;
            if (schedule != null)
            {
                int hour = schedule.Hour, minute = schedule.Minute;
                // Converts a 24-hour hour to the 12-hour clock, for example 0 gives (0+11)%12+1 =
                // 12, 13 gives 1 and 12 gives 12.
                hoursComboBox.SelectedItem = (hour + 11) % 12 + 1;
                minutesComboBox.SelectedItem = minute;
                // Hours 0–11 give index 0 and hours 12–23 give index 1, matching the order of the
                // items set in the constructor.
                ampmComboBox.SelectedIndex = hour / 12;
            }
        }

        private void TimeChanged(object sender, SelectionChangedEventArgs e)
        {
            var schedule = Schedule;
            if (schedule != null && hoursComboBox.SelectedItem != null && minutesComboBox.SelectedItem != null && ampmComboBox.SelectedIndex >= 0)
            {
                // Reverses the mapping: 12 AM gives 12%12+0 = 0, 12 PM gives 0+12 = 12, and 3 PM
                // gives 3+12 = 15.
                schedule.Hour = (int)hoursComboBox.SelectedItem % 12 + 12 * ampmComboBox.SelectedIndex;
                schedule.Minute = (int)minutesComboBox.SelectedItem;
            }
        }
    }
}
