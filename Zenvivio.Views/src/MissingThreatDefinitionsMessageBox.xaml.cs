using Controls;

namespace Views.Application
{
    /// <summary>
    /// The message box shown when the history cleaner is asked for while no threat definitions are installed.
    /// </summary>
    public sealed partial class MissingThreatDefinitionsMessageBox : MetroWindow
    {
        public MissingThreatDefinitionsMessageBox()
        {
            this.InitializeComponent();
        }
    }
}
