// Stand-in for Microsoft.WindowsAPICodePack.Dialogs (the Windows API Code Pack's common file dialog; not served).
// Only what the program uses: CommonOpenFileDialog, its filters and result. It opens a real dialog: the Windows
// Forms OpenFileDialog, or the FolderBrowserDialog when IsFolderPicker is set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    /// <summary>
    /// One entry of the dialog's file type list: a display name and the extensions it shows.
    /// </summary>
    public class CommonFileDialogFilter
    {
        private readonly List<string> extensions = new List<string>();

        public CommonFileDialogFilter(string rawDisplayName, string extensionList)
        {
            DisplayName = rawDisplayName;

            foreach (string extension in extensionList.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                extensions.Add(extension.Trim().TrimStart('*').TrimStart('.'));
            }
        }

        public string DisplayName { get; set; }

        internal string Pattern
        {
            get { return string.Join(";", extensions.Select(extension => "*." + extension)); }
        }
    }

    /// <summary>
    /// The open dialog for a file or, with <see cref="IsFolderPicker" />, a folder.
    /// </summary>
    public class CommonOpenFileDialog : IDisposable
    {
        private readonly Collection<CommonFileDialogFilter> filters = new Collection<CommonFileDialogFilter>();
        private readonly List<string> fileNames = new List<string>();

        public string Title { get; set; }

        public bool IsFolderPicker { get; set; }

        public bool Multiselect { get; set; }

        public bool AddToMostRecentlyUsedList { get; set; }

        public bool AllowNonFileSystemItems { get; set; }

        public bool EnsureFileExists { get; set; }

        public bool EnsurePathExists { get; set; }

        public bool EnsureReadOnly { get; set; }

        public bool EnsureValidNames { get; set; }

        public bool ShowPlacesList { get; set; }

        public bool RestoreDirectory { get; set; }

        public string DefaultDirectory { get; set; }

        public string InitialDirectory { get; set; }

        public string DefaultFileName { get; set; }

        public Collection<CommonFileDialogFilter> Filters
        {
            get { return filters; }
        }

        /// <summary>
        /// The chosen file or folder; empty until the dialog has been confirmed.
        /// </summary>
        public string FileName
        {
            get { return fileNames.Count > 0 ? fileNames[0] : string.Empty; }
        }

        public CommonFileDialogResult ShowDialog()
        {
            fileNames.Clear();

            string startDirectory = string.IsNullOrEmpty(InitialDirectory) ? DefaultDirectory : InitialDirectory;

            if (IsFolderPicker)
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    dialog.Description = Title;
                    dialog.SelectedPath = startDirectory ?? string.Empty;

                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return CommonFileDialogResult.Cancel;
                    }

                    fileNames.Add(dialog.SelectedPath);
                    return CommonFileDialogResult.Ok;
                }
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = Title;
                dialog.InitialDirectory = startDirectory ?? string.Empty;
                dialog.FileName = DefaultFileName ?? string.Empty;
                dialog.RestoreDirectory = RestoreDirectory;
                dialog.Multiselect = Multiselect;
                dialog.CheckFileExists = EnsureFileExists;
                dialog.CheckPathExists = EnsurePathExists;
                dialog.ValidateNames = EnsureValidNames;
                dialog.Filter = string.Join("|", filters.Select(filter => filter.DisplayName + "|" + filter.Pattern));

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }

                fileNames.AddRange(dialog.FileNames);
                return CommonFileDialogResult.Ok;
            }
        }

        /// <summary>
        /// Forgets the selection of the last run.
        /// </summary>
        public void ResetUserSelections()
        {
            fileNames.Clear();
        }

        public void Dispose()
        {
            fileNames.Clear();
        }
    }
}
