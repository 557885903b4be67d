namespace Views.Application.Overview.Cards
{
    using System.Windows.Controls;

    public sealed partial class ScanProgressCard : Page
    {
        public ScanProgressCard()
        {
            // Loads the XAML layout, which defines the named header, progress and status elements.
            this.InitializeComponent();
        }
    }
}
