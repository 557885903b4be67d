/*
 * Code-behind that only loads a message box window's XAML and holds no other logic.
 */
namespace Views.Application
{
    /// <summary>
    /// Interaction logic for ThreatDefinitionUpdateNoInternetConnectionMessageBox.xaml
    /// </summary>
    public sealed partial class ThreatDefinitionUpdateNoInternetConnectionMessageBox
    {
        public ThreatDefinitionUpdateNoInternetConnectionMessageBox()
        {
            InitializeComponent();
        }
    }
}
