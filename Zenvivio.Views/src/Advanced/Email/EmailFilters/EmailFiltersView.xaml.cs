/*
 * Code-behind for the email filters view; the constructor only builds its XAML-defined content.
 */
using System.Windows;
using Views.Application.Behaviors.DataGrid;

namespace Views.Application.Advanced.Email.EmailFilters
{
    public sealed partial class EmailFiltersView
    {
        public EmailFiltersView()
        {
            InitializeComponent();
        }
    }
}
