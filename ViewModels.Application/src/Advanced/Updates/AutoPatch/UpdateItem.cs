/*
 * Holds one patch row for the patch lists. Each setter stores a new value only when it differs
 * from the current one, then raises a property change carrying the property's name, so listeners
 * hear about real edits and not about repeated assignments. Action and Status are plain integers
 * that callers cast to and from their own enums.
 */
using System.Reflection;
using ComponentModel = System.ComponentModel;

namespace ViewModels.Application.Advanced.Updates.AutoPatch
{
    /// <summary>
    /// The patch view model's AvailablePatchesListChanged handler acts on ItemChanged entries from
    /// its list of these rows, and copies the edited row's Action back into the scan results.
    /// </summary>
    public sealed class UpdateItem : ViewModelBase, ComponentModel.INotifyPropertyChanged
    {
        [Obfuscation(Exclude = false)]
        private int action;

        [Obfuscation(Exclude = false)]
        private string id;

        [Obfuscation(Exclude = false)]
        private string importance;

        [Obfuscation(Exclude = false)]
        private string name;

        [Obfuscation(Exclude = false)]
        private string product;

        [Obfuscation(Exclude = false)]
        private int status;

        [Obfuscation(Exclude = false)]
        private string url;

        public int Action
        {
            get { return this.action; }
            set
            {
                // Equal numbers return early, so setting the same Action twice raises nothing.
                if (value != this.action)
                {
                    this.action = value;
                    this.OnPropertyChanged("Action");
                }
            }
        }

        public string Id
        {
            get { return this.id; }
            set
            {
                // Strings compare by value here. An equal string, or null replacing null, raises
                // no event.
                if (value != this.id)
                {
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        public string Importance
        {
            get { return this.importance; }
            set
            {
                if (value != this.importance)
                {
                    this.importance = value;
                    this.OnPropertyChanged("Importance");
                }
            }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (value != this.name)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        public string Product
        {
            get { return this.product; }
            set
            {
                if (value != this.product)
                {
                    this.product = value;
                    this.OnPropertyChanged("Product");
                }
            }
        }
        
        public int Status
        {
            get { return this.status; }
            set
            {
                if (value != this.status)
                {
                    this.status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        public string Url
        {
            get { return this.url; }
            set
            {
                if (value != this.url)
                {
                    this.url = value;
                    this.OnPropertyChanged("Url");
                }
            }
        }
    }
}
