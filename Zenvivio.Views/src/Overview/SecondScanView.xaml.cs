/*
 * Window whose code-behind does nothing beyond loading its markup.
 */
using System.Windows;

namespace Views.Application.Overview
{
    public partial class SecondScanView : Window
    {
        public SecondScanView()
        {
            InitializeComponent();
        }
    }
}
