// A busy indicator for work of unknown length (account info, software update).
using System.Windows;
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A busy indicator: a <see cref="ProgressBar" /> that is indeterminate unless told otherwise.
    /// </summary>
    public class ProgressRing : ProgressBar
    {
        static ProgressRing()
        {
            IsIndeterminateProperty.OverrideMetadata(typeof(ProgressRing), new FrameworkPropertyMetadata(true));
        }
    }
}
