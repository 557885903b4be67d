/*
 * Code-behind whose constructor only loads the view's markup.
 */
namespace Views.Application.Overview.Timeline
{
    public sealed partial class TimelineView
    {
        public TimelineView()
        {
            InitializeComponent();
        }
    }
}
