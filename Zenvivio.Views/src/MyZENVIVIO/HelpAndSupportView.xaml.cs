/*
 * WPF user control defined by its XAML markup, with no behaviour added in code.
 */
using System.Windows.Controls;

namespace Views.Application.MyZENVIVIO
{
    /// <summary>
    /// Interaction logic for HelpAndSupportView.xaml
    /// </summary>
    public sealed partial class HelpAndSupportView : UserControl
    {
        public HelpAndSupportView()
        {
            // Loads the markup into this instance, creating its child elements.
            this.InitializeComponent();
        }
   }
}
