/*
 * Code-behind for a progress card page that only loads its XAML.
 */
using System.Windows.Controls;
using Controls;

namespace Views.Application.Overview.Cards
{
    public sealed partial class CleanProgressCard : Page
    {
        public CleanProgressCard()
        {
            InitializeComponent();
        }
    }
}
