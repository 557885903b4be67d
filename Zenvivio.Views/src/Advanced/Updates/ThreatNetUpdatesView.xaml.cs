/*
 * A user control defined by its XAML markup; the constructor below only loads that markup.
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
    /// Interaction logic for ThreatNetUpdatesView.xaml
    /// </summary>
    public sealed partial class ThreatNetUpdatesView : UserControl
    {
        public ThreatNetUpdatesView()
        {
            // Parses the compiled markup and attaches any handlers it declares.
            InitializeComponent();
        }
    }
}
