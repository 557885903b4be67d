/*
 * WPF user control whose content comes entirely from its XAML markup; no code-behind logic.
 */
namespace Views.Application.MyZENVIVIO
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountInfoView.xaml
    /// </summary>
    public sealed partial class AccountInfoView : UserControl
    {
        public AccountInfoView()
        {
            // Builds the control from its XAML; named elements are null before this runs.
            this.InitializeComponent();
        }
    }
}
