namespace Views.Application.Advanced.Antivirus
{
    using System.Windows;
    using System.Windows.Controls;

    using Controls;

    public sealed partial class IncompatibleProgramsView : MetroWindow
    {
        /// <summary>
        /// Shown by PromptToChangePropertyBehavior with the incompatible program names; a true
        /// result lets protection be turned on.
        /// </summary>
        public IncompatibleProgramsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Yes closes the dialog with a true result.
        /// </summary>
        private void YesButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
