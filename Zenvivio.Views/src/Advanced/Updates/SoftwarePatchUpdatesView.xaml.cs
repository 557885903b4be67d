/*
 * A user control with no code beyond its constructor, which builds the visual tree declared in
 * XAML.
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
    /// Interaction logic for SoftwarePatchUpdatesView.xaml
    /// </summary>
    public sealed partial class SoftwarePatchUpdatesView : UserControl
    {
        public SoftwarePatchUpdatesView()
        {
            // Must run first so that the elements and bindings from the markup exist.
            InitializeComponent();
        }
    }
}
