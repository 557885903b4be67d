/*
 * Page code-behind for the scan-complete card that only loads its XAML.
 */
using System.Windows.Controls;
using Controls;

namespace Views.Application.Overview.Cards
{
    public sealed partial class ScanCompleteCard : Page
    {
        public ScanCompleteCard()
        {
            InitializeComponent();
        }
    }
}
