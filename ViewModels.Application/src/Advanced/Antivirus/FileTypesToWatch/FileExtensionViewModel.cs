// The file types active protection watches: the types the definitions name (turned on or off
// here) and the types the user adds.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Models.Interfaces.Controllers;
using Unity;
using ViewModels.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.APConfig;

namespace ViewModels.Application.Advanced.Antivirus.FileTypesToWatch
{
    /// <summary>
    /// Both lists are rebuilt whenever the model's configuration changes, so views must bind
    /// through the properties rather than keep a list they read once.
    /// </summary>
    public sealed class FileExtensionViewModel : ObservableViewModel<FileExtensionViewModel>
    {
        private IActiveProtectionModel activeProtectionModel;
        private BindingList<FileExtensionItemViewModel> appDefinedFileTypes = new BindingList<FileExtensionItemViewModel>();
        private BindingList<FileExtensionItemViewModel> customFileTypes = new BindingList<FileExtensionItemViewModel>();

        private FileExtensionViewModel()
        {
        }

        [Dependency]
        public IActiveProtectionModel ActiveProtectionModel
        {
            set
            {
                // Assigning the same model again does nothing, so GetData does not rerun and the
                // ConfigurationChanged handler is not attached twice.
                if (value != activeProtectionModel)
                {
                    activeProtectionModel = value;
                    GetData();
                    activeProtectionModel.ConfigurationChanged += (o, e) => GetData();
                }
            }
        }

        /// <summary>
        /// The types the threat definitions name; only their on/off state can change.
        /// </summary>
        public BindingList<FileExtensionItemViewModel> AppDefinedFileTypes
        {
            get { return appDefinedFileTypes; }
        }

        /// <summary>
        /// The types the user added; rows can be added, edited and removed.
        /// </summary>
        public BindingList<FileExtensionItemViewModel> CustomFileTypes
        {
            get { return customFileTypes; }
        }

        private void GetData()
        {
            // The handlers come off the old lists first and go on the new lists only after those
            // are built, so filling the lists never writes back to the model.
            appDefinedFileTypes.ListChanged -= FileTypesListChanged;
            customFileTypes.ListChanged -= FileTypesListChanged;

            // A null extension list from the model gives two empty lists.
            var extensions = activeProtectionModel.FileExtensions ?? new System.Collections.Generic.List<APConfigUserExtensionsUserExtension>();
            // Every source other than the user source counts as defined by the definitions.
            appDefinedFileTypes = new BindingList<FileExtensionItemViewModel>(
                extensions.Where(e => e.Source != (uint)SBActiveProtection_FileExtensionSourceEnum.SBActiveProtection_FileExtensionSourceUser)
                          .Select(e => new FileExtensionItemViewModel(this, e.Extension, e.Enabled, e.Source)).ToList());
            customFileTypes = new BindingList<FileExtensionItemViewModel>(
                extensions.Where(e => e.Source == (uint)SBActiveProtection_FileExtensionSourceEnum.SBActiveProtection_FileExtensionSourceUser)
                          .Select(e => new FileExtensionItemViewModel(this, e.Extension, e.Enabled, e.Source)).ToList());
            // Rows added through the grid start blank, enabled and with the user source. A blank
            // row fails Error, so it is not written back until it has a value.
            customFileTypes.AddingNew += (o, e) => e.NewObject = new FileExtensionItemViewModel(this, string.Empty, true, (uint)SBActiveProtection_FileExtensionSourceEnum.SBActiveProtection_FileExtensionSourceUser);

            appDefinedFileTypes.ListChanged += FileTypesListChanged;
            customFileTypes.ListChanged += FileTypesListChanged;

            // An empty property name tells bindings that every property changed, so they pick up
            // the new list instances.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// True when a row before this one, in either list, already watches this extension; the
        /// first row keeps it.
        /// </summary>
        internal bool IsDuplicate(FileExtensionItemViewModel item)
        {
            // The app-defined rows come first, so an app-defined row always wins over a custom row
            // for the same extension. The match ignores case, so "EXE" clashes with "exe".
            return appDefinedFileTypes.Concat(customFileTypes)
                                      .TakeWhile(i => !ReferenceEquals(i, item))
                                      .Any(i => String.Compare(i.Extension, item.Extension, true, CultureInfo.InvariantCulture) == 0);
        }

        /// <summary>
        /// Every add, edit or removal writes the whole list back; rows still in error are left out.
        /// </summary>
        private void FileTypesListChanged(object sender, ListChangedEventArgs e)
        {
            // Reset and ItemMoved change no row's value, so neither triggers a write.
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemMoved)
            {
                return;
            }

            // Rows with an error are left out. An error means the row is blank or repeats an
            // earlier extension, so of two equal extensions only the first is stored.
            activeProtectionModel.FileExtensions = appDefinedFileTypes.Concat(customFileTypes)
                                                                      .Where(i => i.Error == null)
                                                                      .Select(i => new APConfigUserExtensionsUserExtension { Extension = i.Extension, Enabled = i.IsEnabled, Source = i.Source })
                                                                      .ToList();
        }
    }

    /// <summary>
    /// One watched file type, given without the leading dot, e.g. "exe".
    /// </summary>
    public sealed class FileExtensionItemViewModel : ViewModelBase, IDataErrorInfo
    {
        private readonly FileExtensionViewModel owner;
        private string description;
        private string extension;
        private bool isEnabled;

        internal FileExtensionItemViewModel(FileExtensionViewModel owner, string extension, bool isEnabled, uint source)
        {
            this.owner = owner;
            this.extension = extension;
            this.isEnabled = isEnabled;
            Source = source;
        }

        /// <summary>
        /// The readable name of the type, read once from the registry when first shown.
        /// </summary>
        public string Description
        {
            // The cached name is cleared whenever Extension changes.
            get { return description ?? (description = ExtensionHelper.GetFileTypeString(extension)); }
        }

        public string Extension
        {
            get { return extension; }
            set
            {
                // Surrounding spaces and every leading dot are removed, so " ..exe " becomes
                // "exe". Null stays null. A value passed to the constructor is stored without this
                // trimming.
                var trimmed = value == null ? null : value.Trim().TrimStart('.');
                if (trimmed != extension)
                {
                    extension = trimmed;
                    description = null;
                    OnPropertyChanged("Extension");
                    OnPropertyChanged("Description");
                }
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public uint Source { get; private set; }

        public string Error
        {
            get
            {
                if (String.IsNullOrWhiteSpace(extension))
                {
                    return Resources.ValidationErrorBlankValue;
                }

                return owner.IsDuplicate(this) ? Resources.ExtensionAlreadyExists : null;
            }
        }

        public string this[string columnName]
        {
            // Only the Extension column reports an error; other columns never do.
            get { return columnName == "Extension" ? Error : null; }
        }
    }
}
