/*
 * Sealed UserControl whose constructor only loads the content declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views.Application.Advanced.Updates
{
    public sealed partial class SoftwareUpdateView : UserControl
    {
        public SoftwareUpdateView()
        {
            InitializeComponent();
        }
    }
}
