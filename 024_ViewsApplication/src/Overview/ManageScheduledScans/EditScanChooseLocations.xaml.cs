using System.Windows.Controls;

namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class EditScanChooseLocations : UserControl
    {
        /// <summary>
        /// Lists the locations a scheduled scan covers, with a button below to add another.
        /// </summary>
        public EditScanChooseLocations()
        {
            InitializeComponent();
        }
    }
}
