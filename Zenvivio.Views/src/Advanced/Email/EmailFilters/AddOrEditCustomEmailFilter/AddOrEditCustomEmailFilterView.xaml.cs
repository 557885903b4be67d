namespace Views.Application.Advanced.Email.EmailFilters.AddOrEditCustomEmailFilter
{
    using System.Reflection;
    using System.Windows;

    /// <summary>
    /// Edits one custom email filter (an address and whether its mail is allowed or blocked); the filter is
    /// the window's data context.
    /// </summary>
    public sealed partial class AddOrEditCustomEmailFilterView : Window
    {
        public AddOrEditCustomEmailFilterView()
        {
            InitializeComponent();
        }

        [Obfuscation(Exclude = false)]
        private void OkClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
