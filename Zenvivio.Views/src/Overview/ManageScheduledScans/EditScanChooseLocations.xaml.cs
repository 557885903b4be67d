/*
 * Code-behind for a user control that adds a folder to the Paths list of the schedule view model
 * held in its data context. The click handler opens a single-folder picker and adds the chosen
 * path only when the dialog is confirmed and the path is not already in the list.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.WindowsAPICodePack.Dialogs;
using ViewModels.Application.Overview.ManageScheduledScans;

namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class EditScanChooseLocations : UserControl
    {
        public EditScanChooseLocations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the folder the user picks to the schedule's paths, once.
        /// </summary>
        private void AddLocationClick(object sender, RoutedEventArgs e)
        {
            var schedule = DataContext as ScheduledScanViewModel;
            // The using block disposes the dialog whether or not a folder was picked.
            using (var dialog = new CommonOpenFileDialog { IsFolderPicker = true, Multiselect = false })
            {
                // The conditions short-circuit left to right, so with no schedule in the data
                // context the dialog never opens, and a cancelled dialog adds nothing.
                if (schedule != null && CommonFileDialogResult.Ok == dialog.ShowDialog() && !schedule.Paths.Contains(dialog.FileName))
                {
                    schedule.Paths.Add(dialog.FileName);
                }
            }
        }
    }
}
