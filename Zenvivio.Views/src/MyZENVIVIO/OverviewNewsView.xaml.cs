/*
 * WPF user control whose layout lives in its XAML; the constructor only loads it.
 */
namespace Views.Application.MyZENVIVIO
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OverviewNewsView.xaml
    /// </summary>
    public sealed partial class OverviewNewsView : UserControl
    {
        public OverviewNewsView()
        {
            // Creates the elements declared in the XAML for this instance.
            this.InitializeComponent();
        }
    }
}
