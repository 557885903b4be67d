// A navigation frame whose pages come in through a TransitioningContentControl (template part "transitionFrame").
using System.Windows;
using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// A <see cref="Frame" /> whose template shows the current page in a
    /// <see cref="TransitioningContentControl" /> named "transitionFrame" (see Themes/Generic.xaml).
    /// </summary>
    [TemplatePart(Name = "transitionFrame", Type = typeof(TransitioningContentControl))]
    public class TransitionFrame : Frame
    {
        static TransitionFrame()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TransitionFrame),
                                                     new FrameworkPropertyMetadata(typeof(TransitionFrame)));
        }
    }
}
