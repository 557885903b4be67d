using Controls;

namespace Views.Application
{
    /// <summary>
    /// The message box shown when the views open when a web page or an online action needs the internet and the computer is offline.
    /// </summary>
    public sealed partial class NoInternetConnectionMessageBox : MetroWindow
    {
        public NoInternetConnectionMessageBox()
        {
            this.InitializeComponent();
        }
    }
}
