namespace Views.Application.Advanced.Privacy.SecureFileEraser
{
    using System.Reflection;
    using System.Windows;
    using Microsoft.WindowsAPICodePack.Dialogs;

    /// <summary>
    /// The secure file eraser: the files and folders to erase, added by path or by browsing.
    /// </summary>
    public sealed partial class SecureFileEraserView : Window
    {
        public SecureFileEraserView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick a file and puts its path in the path box, ready to be added.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void BrowseClick(object sender, RoutedEventArgs e)
        {
            using (var dialog = new CommonOpenFileDialog { Title = this.Title, EnsureFileExists = true, EnsurePathExists = true })
            {
                if (CommonFileDialogResult.Ok == dialog.ShowDialog())
                {
                    this.pathTextBox.Text = dialog.FileName;
                }
            }
        }
    }
}
