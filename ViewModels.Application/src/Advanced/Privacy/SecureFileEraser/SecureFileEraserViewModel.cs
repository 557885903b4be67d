// The secure file eraser window: the files and folders chosen, and erasing them with the eraser
// program installed beside the application.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Commanding;
using ViewModels.Properties;

namespace ViewModels.Application.Advanced.Privacy.SecureFileEraser
{
    public sealed class SecureFileEraserViewModel : ObservableViewModel<SecureFileEraserViewModel>
    {
        private readonly RelayCommand addFileCommand = new RelayCommand();
        private readonly RelayCommand eraseCommand = new RelayCommand();
        private readonly BindingList<string> files = new BindingList<string>();
        private readonly RelayCommand removeFileCommand = new RelayCommand();
        private bool isErasing;

        private SecureFileEraserViewModel()
        {
            addFileCommand.CanExecuteHandler += o => !isErasing;
            addFileCommand.ExecuteHandler += o => AddPath(o as string);
            removeFileCommand.CanExecuteHandler += o => !isErasing && o is string && files.Contains((string)o);
            removeFileCommand.ExecuteHandler += o => files.Remove((string)o);
            eraseCommand.CanExecuteHandler += o => !isErasing && files.Count > 0;
            eraseCommand.ExecuteHandler += o => Erase();
        }

        /// <summary>
        /// Adds the file or folder given as the parameter; a path that does not exist or is listed
        /// already is ignored.
        /// </summary>
        public ICommand AddFile
        {
            get { return addFileCommand; }
        }

        public ICommand EraseFiles
        {
            get { return eraseCommand; }
        }

        public BindingList<string> Files
        {
            get { return files; }
        }

        public bool IsErasing
        {
            get { return isErasing; }
            private set
            {
                if (value != isErasing)
                {
                    isErasing = value;
                    OnPropertyChanged("IsErasing");
                }
            }
        }

        public ICommand RemoveFile
        {
            get { return removeFileCommand; }
        }

        /// <summary>
        /// The eraser program, installed beside the application.
        /// </summary>
        public string EraserPath
        {
            get { return Path.Combine(Product.Utils.InstallFolder, Resources.SecureFileEraserExecutableName); }
        }

        private void AddPath(string path)
        {
            if (!string.IsNullOrEmpty(path)
                && (File.Exists(path) || Directory.Exists(path))
                && !files.Any(f => string.Compare(f, path, StringComparison.OrdinalIgnoreCase) == 0))
            {
                files.Add(path);
            }
        }

        /// <summary>
        /// Runs the eraser over every listed path; when it exits, the paths that are gone leave the
        /// list. If the eraser cannot be started nothing is erased and the list stays.
        /// </summary>
        private void Erase()
        {
            var arguments = string.Join(" ", files.Select(f => "\"" + f + "\"").ToArray());
            var process = new Process
                          {
                              StartInfo = new ProcessStartInfo(EraserPath, arguments) { UseShellExecute = false, CreateNoWindow = true },
                              EnableRaisingEvents = true
                          };
            process.Exited += (o, e) =>
                              {
                                  foreach (var erased in files.Where(f => !File.Exists(f) && !Directory.Exists(f)).ToList())
                                  {
                                      files.Remove(erased);
                                  }

                                  IsErasing = false;
                                  process.Dispose();
                              };

            IsErasing = true;
            try
            {
                process.Start();
            }
            catch (Exception e)
            {
                log.Error("The secure file eraser could not be started.", e);
                process.Dispose();
                IsErasing = false;
            }
        }
    }
}
