namespace Views.Application.MyZENVIVIO
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for SupportToolsView.xaml
    /// </summary>
    public partial class SupportToolsView : Window
    {
        public SupportToolsView()
        {
            // Loads the XAML, including the binding that keeps infoPopup open while infoButton is
            // checked.
            this.InitializeComponent();
        }
    }
}
