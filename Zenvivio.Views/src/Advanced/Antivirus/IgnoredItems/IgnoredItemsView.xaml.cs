/*
 * Code-behind for a WPF window; the constructor only loads its XAML layout.
 */
namespace Views.Application.Advanced.Antivirus.IgnoredItems {
    using System.Windows;

    public sealed partial class IgnoredItemsView : Window {
        public IgnoredItemsView() {
            InitializeComponent();
        }
    }
}
