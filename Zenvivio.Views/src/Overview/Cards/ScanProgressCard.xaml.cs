namespace Views.Application.Overview.Cards
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class ScanProgressCard : Page
    {
        public ScanProgressCard()
        {
            // Loads the XAML layout, which defines the named header, progress and status elements.
            this.InitializeComponent();
        }

        /// <summary>
        /// Back leaves the per-category counts for the progress bar.
        /// </summary>
        private void BackButtonClick(object sender, RoutedEventArgs e)
        {
            this.detailsToggleButton.IsChecked = false;
        }
    }
}
