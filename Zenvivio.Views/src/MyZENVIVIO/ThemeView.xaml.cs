namespace Views.Application.MyZENVIVIO
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ThemeView.xaml
    /// </summary>
    public sealed partial class ThemeView : UserControl
    {
        public ThemeView()
        {
            // Builds header and themePanel from XAML. Both are null before this call.
            this.InitializeComponent();
        }
    }
}
