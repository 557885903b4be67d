/*
 * Opens a link from the active-space popup: clicking the popup frame finds a Page within it and
 * starts the URL stored in that page's "UrlToNavigate" resource.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infrastructure.UserInterface.Utils;

namespace Views.Application.Overview.ActiveSpace
{
    public sealed partial class ActiveSpaceView
    {
        public ActiveSpaceView()
        {
            InitializeComponent();
        }

        private void popupFrame_MouseDown(object sender, MouseButtonEventArgs e)
        {
            var requestToBuyPage = Utils.FindVisualChild<Page>(sender as DependencyObject);

            // With no Page found, or no usable URL, the click does nothing.
            if (requestToBuyPage != null)
            {
                string url = requestToBuyPage.Resources["UrlToNavigate"] as string;
                if (!string.IsNullOrEmpty(url))
                {
                    // The using block only releases the returned process handle; it does not wait
                    // for the process.
                    using (Process.Start(url))
                    {
                    }
                }
            }
        }
    }
}
