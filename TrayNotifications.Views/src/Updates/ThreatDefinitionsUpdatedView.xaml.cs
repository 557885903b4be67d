/*
 * Keeps a caller-supplied version string in a property that is read-only from outside; this
 * code-behind has no click handler or result.
 */
using System.Windows;
using System.Windows.Controls;

namespace TrayNotifications.Views.Updates
{
    public sealed partial class ThreatDefinitionsUpdatedView : NotificationPage
    {
        public string DefinitionsVersion
        {
            get;
            private set;
        }

        public ThreatDefinitionsUpdatedView(string definitionsVersion)
        {
            // Assigned before InitializeComponent so the value is present while the markup loads.
            DefinitionsVersion = definitionsVersion;
            InitializeComponent();
        }
    }
}
