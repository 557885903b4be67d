// The layout grid of the tray notifications: it never shrinks below the tallest height it has needed.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A <see cref="Grid" /> that keeps the greatest height it has needed so far as its minimum, so a
    /// notification does not shrink when its content changes.
    /// </summary>
    public class MinHeightGrid : Grid
    {
        private double minimumHeight;

        protected override Size MeasureOverride(Size constraint)
        {
            Size desired = base.MeasureOverride(constraint);
            minimumHeight = Math.Max(minimumHeight, desired.Height);
            return new Size(desired.Width, Math.Min(minimumHeight, constraint.Height));
        }
    }
}
