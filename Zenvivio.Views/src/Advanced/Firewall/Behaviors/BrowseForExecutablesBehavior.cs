/*
 * Lets a button pick one executable file and write the chosen path into a linked text box. On
 * click, the modern common file dialog is tried first, and the Windows Forms open-file dialog is
 * used when that throws PlatformNotSupportedException. The text box and its binding are changed
 * only after a non-empty path comes back, so cancelling either dialog leaves them untouched.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;

namespace Views.Application.Advanced.Firewall.Behaviors
{
    public sealed class BrowseForExecutablesBehavior : System.Windows.Interactivity.Behavior<Button>
    {
        /// <summary>
        /// Text box that receives the path; it defaults to null and must be set before a click
        /// yields a path, because the handler writes its Text directly.
        /// </summary>
        public static readonly DependencyProperty TextBoxToUpdateProperty = DependencyProperty.Register("TextBoxToUpdate", typeof(TextBox), typeof(BrowseForExecutablesBehavior), new UIPropertyMetadata(null));

        public TextBox TextBoxToUpdate
        {
            get { return (TextBox)GetValue(TextBoxToUpdateProperty); }
            set { SetValue(TextBoxToUpdateProperty, value); }
        }

        void AssociatedObject_Click(object sender, EventArgs e)
        {
            // Stays empty unless a dialog returns OK, and that alone decides whether the text box
            // is updated below.
            string chosenPath = string.Empty;
            
            try
            {
                var dialog = new CommonOpenFileDialog()
                {
                    Title = "Browse",
                    IsFolderPicker = false,
                    AddToMostRecentlyUsedList = true,
                    AllowNonFileSystemItems = false,
                    EnsureFileExists = true,
                    EnsurePathExists = true,
                    EnsureReadOnly = false,
                    EnsureValidNames = true,
                    Multiselect = false,
                    ShowPlacesList = true
                };
                dialog.Filters.Add(new CommonFileDialogFilter("All files", "*.exe"));

                // this currently fails on Win 7
                if (dialog.ShowDialog().Equals(CommonFileDialogResult.Ok))
                {
                    chosenPath = dialog.FileName;
                }
            }
            catch (PlatformNotSupportedException)
            {
                // for Win 7, fall back to older File dialog
                using (var dialog = new System.Windows.Forms.OpenFileDialog())
                {
                    // The fallback dialog opens on the desktop and sets no filter, so any file
                    // type can be chosen there.
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    dialog.Multiselect = false;

                    if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                    {
                        chosenPath = dialog.FileName;
                    }
                }
            }

            if (!string.IsNullOrEmpty(chosenPath))
            {
                this.TextBoxToUpdate.Text = chosenPath;
                // A TextBox Text binding by default pushes to its source only on lost focus, so
                // the source is updated here explicitly; a text box with no binding returns null
                // and is skipped.
                var bindingExpression = this.TextBoxToUpdate.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
                if (bindingExpression != null)
                {
                    bindingExpression.UpdateSource();
                }
            }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();

            // Subscribed here and removed in OnDetaching, so a detached behavior no longer reacts
            // to the button.
            this.AssociatedObject.Click += AssociatedObject_Click;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            this.AssociatedObject.Click -= AssociatedObject_Click;
            base.OnDetaching();
        }
    }
}
