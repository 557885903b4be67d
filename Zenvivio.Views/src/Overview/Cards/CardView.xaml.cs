/*
 * Code-behind for a card page; its constructor only loads the XAML.
 */
using System.Windows.Controls;
using Controls;

namespace Views.Application.Overview.Cards
{
    public sealed partial class CardView : Page
    {
        public CardView()
        {
            InitializeComponent();
        }
    }
}
