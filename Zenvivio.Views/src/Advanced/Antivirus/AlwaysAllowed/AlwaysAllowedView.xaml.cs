namespace Views.Application.Advanced.Antivirus.AlwaysAllowed
{
    using System.Windows;

    /// <summary>
    /// The items a scan is told to always allow; unticking one and applying lets scans report it again.
    /// </summary>
    public sealed partial class AlwaysAllowedView : Window
    {
        public AlwaysAllowedView()
        {
            InitializeComponent();
        }
    }
}
