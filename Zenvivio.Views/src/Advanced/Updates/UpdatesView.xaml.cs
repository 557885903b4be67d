/*
 * A user control whose layout lives in its XAML markup; the constructor only loads it.
 */
using System.Windows;
using System.Windows.Controls;
using Commanding;
using ViewModels;
using ViewModels.Interfaces;

namespace Views.Application.Advanced.Updates
{
    /// <summary>
    /// Interaction logic for UpdatesView.xaml
    /// </summary>
    public sealed partial class UpdatesView : UserControl
    {
        public UpdatesView()
        {
            // Loads that markup before the control can be shown.
            InitializeComponent();
        }
    }
}
