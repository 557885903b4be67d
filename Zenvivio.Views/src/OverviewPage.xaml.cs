using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Views.Application
{
    /// <summary>
    /// Interaction logic for OverviewPage.xaml
    /// </summary>
    public sealed partial class OverviewPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OverviewPage" /> class.
        /// </summary>
        public OverviewPage()
        {
            this.InitializeComponent();
        }

        #endregion Constructor

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Keeps track of the mouse. Looks for when it enters and leaves and stuff human
        /// </summary>
        /// <param name="e">mouse move event</param>
        private void Page_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The menu resource must be reachable from actionPanel and must hold a MenuItem at
            // index 0, or the cast or lookup throws on every mouse move.
            Menu mainMenu = (Menu) this.actionPanel.FindResource("scanTypesMenu");
            MenuItem myMenu = (MenuItem) mainMenu.Items[0];

            // First see if the mouse is over the menu item
            bool isMouseOverControlOrItsPopup = IsMouseOverControl(myMenu, e);

            // If the menu item is open, look for any controls in it
            if (myMenu.IsSubmenuOpen)
            {
                // The open submenu's items lie in a popup outside the item's bounds, so each is
                // hit-tested too, to stop the menu closing while the mouse is inside it; every
                // child must be a MenuItem or the loop throws.
                foreach (MenuItem menu in myMenu.Items)
                {
                    if (IsMouseOverControl(menu, e))
                    {
                        isMouseOverControlOrItsPopup = true;
                    }
                }
            }

            if (isMouseOverControlOrItsPopup)
            {
                if (!myMenu.IsSubmenuOpen)
                {
                    // Capture is held only while the submenu opens and is then released, so the
                    // page keeps receiving MouseMove and can close the menu once the mouse leaves.
                    myMenu.CaptureMouse();

                    myMenu.IsSubmenuOpen = true;

                    myMenu.ReleaseMouseCapture();
                }
            }
            else
            {
                if (myMenu.IsSubmenuOpen)
                {
                    // Capture is cleared for all elements with Mouse.Capture(null), not just this
                    // item.
                    myMenu.CaptureMouse();
                    myMenu.IsSubmenuOpen = false;
                    Mouse.Capture(null);
                }
            }
        }

        /// <summary>
        /// Determines whether [is mouse over control] [the specified UI element].
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        /// <returns>
        /// 	<c>true</c> if [is mouse over control] [the specified UI element]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsMouseOverControl(Control uiElement, MouseEventArgs e)
        {
            // Position relative to the element; the bounds are inclusive on all four edges.
            Point ptMouseInMenuItemCoords = e.GetPosition(uiElement);
            double x = ptMouseInMenuItemCoords.X;
            // Queries the position a second time rather than reusing the point above; the result
            // is the same.
            double y = e.GetPosition(uiElement).Y;
            return (0 <= x) && (x <= uiElement.ActualWidth) && (0 <= y) && (y <= uiElement.ActualHeight);
        }

        #endregion Methods
    }
}
