// The popup that holds the overview's timeline.
using System.Windows.Controls.Primitives;

namespace Controls
{
    /// <summary>
    /// The timeline's popup; it is a plain <see cref="Popup" /> whose child is the timeline.
    /// </summary>
    public class TimelinePopup : Popup
    {
    }
}
