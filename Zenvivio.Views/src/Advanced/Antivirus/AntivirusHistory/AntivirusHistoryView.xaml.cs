namespace Views.Application.Advanced.Antivirus.AntivirusHistory
{
    using System.Windows;

    /// <summary>
    /// The antivirus history: past scans, the web exploits active protection stopped and its events, one tab each.
    /// </summary>
    public sealed partial class AntivirusHistoryView : Window
    {
        public AntivirusHistoryView()
        {
            InitializeComponent();
        }
    }
}
