// TrayInterface.TrayMenu: the tray icon's menu; each item executes one of the TrayCommands (ControllerCommands), and is enabled
// once a handler is attached to its command.
namespace TrayInterface
{
    using System.Windows.Controls;

    public partial class TrayMenu : ContextMenu
    {
        public TrayMenu()
        {
            InitializeComponent();
        }
    }
}
