// The tab control of the firewall, antivirus and updates windows.
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A tab control holding <see cref="MetroTabItem" />s; it keeps the look of a plain <see cref="TabControl" />.
    /// </summary>
    public class MetroAnimatedSingleRowTabControl : TabControl
    {
    }
}
