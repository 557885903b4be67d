namespace Views.Application.MyZENVIVIO
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for AboutBoxView.xaml
    /// </summary>
    public partial class AboutBoxView : Window
    {
        public AboutBoxView()
        {
            // Loads the XAML. Until this call, banner, the hyperlinks and the other named fields
            // are null.
            this.InitializeComponent();
        }
    }
}
