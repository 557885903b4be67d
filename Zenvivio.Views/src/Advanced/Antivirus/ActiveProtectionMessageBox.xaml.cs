namespace Views.Application.Advanced.Antivirus
{
    using System.Windows;
    using Controls;

    /// <summary>
    /// Asks before active protection is turned off: Yes gives a true result, No a false one.
    /// </summary>
    public sealed partial class ActiveProtectionMessageBox : MetroWindow
    {
        public ActiveProtectionMessageBox()
        {
            this.InitializeComponent();
        }

        private void YesButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
