using System.Windows;
using System.Windows.Controls;
using Controls;
using Infrastructure.UserInterface.Utils;

#if NET4
using System.Windows.Controls.Primitives;
#endif

namespace TrayNotifications.Views
{
    /// <summary>
    /// Represents the base class for any notification control window
    /// </summary>
    public partial class NotificationPage
    {
        #region Properties

        public bool IsClosing
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing for notifications
            }
        }

        public MinHeightGrid LayoutRoot
        {
            get
            {
                return Infrastructure.UserInterface.Utils.Utils.FindDescendantOfType<MinHeightGrid>(this, true);
            }
        }
        public MinHeightGrid ContentPanel
        {
            get
            {
                return LayoutRoot.Children[0] as MinHeightGrid;
            }

        }

        #endregion
    }
}
