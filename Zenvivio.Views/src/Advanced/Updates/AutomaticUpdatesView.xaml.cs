/*
 * A user control whose content comes entirely from its XAML markup, which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;
using Commanding;
using DataModel;
using ViewModels;
using ViewModels.Interfaces;

namespace Views.Application.Advanced.Updates
{
    /// <summary>
    /// Interaction logic for AutomaticUpdatesView.xaml
    /// </summary>
    public sealed partial class AutomaticUpdatesView : UserControl
    {
        public AutomaticUpdatesView()
        {
            // Loads the markup; the named elements it declares stay unset until this runs.
            InitializeComponent();
        }
    }
}
