/*
 * Code-behind for a WPF window; the constructor only loads its XAML layout.
 */
namespace Views.Application.Advanced.Antivirus.FileTypesToWatch {
    using System.Windows;

    public sealed partial class FileTypesToWatchView : Window {
        public FileTypesToWatchView() {
            InitializeComponent();
        }
    }
}
