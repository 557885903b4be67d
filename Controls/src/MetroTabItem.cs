// A tab of MetroAnimatedSingleRowTabControl.
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A tab of a <see cref="MetroAnimatedSingleRowTabControl" />; it keeps the look of a plain <see cref="TabItem" />.
    /// </summary>
    public class MetroTabItem : TabItem
    {
    }
}
