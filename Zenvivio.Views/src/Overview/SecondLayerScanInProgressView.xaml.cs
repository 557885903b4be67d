/*
 * Window code-behind that only loads the content defined in its markup.
 */
using System.Windows;

namespace Views.Application.Overview
{
    public partial class SecondLayerScanInProgressView : Window
    {
        public SecondLayerScanInProgressView()
        {
            InitializeComponent();
        }
    }
}
