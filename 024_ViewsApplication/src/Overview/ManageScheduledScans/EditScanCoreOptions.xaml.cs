using System.Windows.Controls;

namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class EditScanCoreOptions : UserControl
    {
        /// <summary>
        /// Sets the scheduled scan's name, type, time, days and options; each scan option has its
        /// own info popup.
        /// </summary>
        public EditScanCoreOptions()
        {
            InitializeComponent();
        }
    }
}
