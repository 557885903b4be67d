// An on/off switch for the settings pages (IsChecked, Checked, Unchecked).
using System.Windows.Controls.Primitives;

namespace Controls
{
    /// <summary>
    /// An on/off switch. It is a <see cref="ToggleButton" /> and keeps that control's look.
    /// </summary>
    public class ToggleSwitch : ToggleButton
    {
    }
}
