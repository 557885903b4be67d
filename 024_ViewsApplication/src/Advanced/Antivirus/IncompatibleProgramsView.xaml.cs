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
    }
}
