/*
 * Code-behind for a user control that does nothing beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Commanding;
using ViewModels;

namespace Views.Application.Advanced.Updates
{
    /// <summary>
    /// Interaction logic for WindowsUpdatesView.xaml
    /// </summary>
    public sealed partial class WindowsUpdatesView : UserControl
    {
        public WindowsUpdatesView()
        {
            // Creates the elements and bindings declared in the markup.
            InitializeComponent();
        }
    }
}
