// One row of the ignored items list: a file, folder or folder tree the scanner leaves alone.
using System;
using System.ComponentModel;
using DataModel.Settings.ScanControl;
using ViewModels.Properties;

namespace ViewModels.Application.ScanControl
{
    public sealed class IgnoredItemViewModel : ViewModelBase, IDataErrorInfo
    {
        private string name;
        private UserKnownEntity type;

        /// <summary>
        /// A row added in the grid: added now, a single path until the user picks another type.
        /// </summary>
        public IgnoredItemViewModel()
        {
            DateAdded = DateTime.Now;
            Source = (int)KnownAppSource.UserManual;
            type = UserKnownEntity.Path;
        }

        public IgnoredItemViewModel(int source, string dateTimeAdded, string name, int fileType)
        {
            Source = source;
            DateAdded = DateTime.Parse(dateTimeAdded);
            this.name = name;
            type = (UserKnownEntity)fileType;
        }

        public DateTime DateAdded { get; private set; }

        public int Source { get; private set; }

        public string Name
        {
            get { return name; }
            set
            {
                if (value != name)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public UserKnownEntity Type
        {
            get { return type; }
            set
            {
                if (value != type)
                {
                    type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// A blank name is the only error; such a row is not written to the scanner's settings.
        /// </summary>
        public string Error
        {
            get { return String.IsNullOrWhiteSpace(name) ? Resources.ValidationErrorBlankValue : null; }
        }

        public string this[string columnName]
        {
            get { return columnName == "Name" ? Error : null; }
        }
    }
}
