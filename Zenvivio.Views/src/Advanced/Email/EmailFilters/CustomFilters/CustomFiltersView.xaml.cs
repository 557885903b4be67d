namespace Views.Application.Advanced.Email.EmailFilters.CustomFilters
{
    using System.Windows.Controls;

    /// <summary>
    /// The custom email filters (addresses whose mail is always allowed or blocked), each one editable.
    /// </summary>
    public sealed partial class CustomFiltersView : UserControl
    {
        public CustomFiltersView()
        {
            InitializeComponent();
        }
    }
}
