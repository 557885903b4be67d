/*
 * Constructs the patch management window from its compiled markup.
 */
namespace Views.Application.Advanced.Updates
{
    public sealed partial class ManagePatchesView
    {
        public ManagePatchesView()
        {
            // Loads the markup once and fills the named element fields.
            InitializeComponent();
        }
    }
}
