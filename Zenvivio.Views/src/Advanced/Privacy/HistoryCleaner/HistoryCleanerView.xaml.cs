/*
 * Code-behind whose constructor only builds the HistoryCleaner view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Privacy.HistoryCleaner
{
    public sealed partial class HistoryCleanerView
    {
        public HistoryCleanerView()
        {
            InitializeComponent();
        }
    }
}
