/*
 * Base for view models that expose one ObservableCollection: the derived class supplies the
 * initial collection, and the Collection property can later replace it and raise a change
 * notification.
 */
using System.Collections.ObjectModel;

using ViewModels.Interfaces;

namespace ViewModels
{ 
    public abstract class CollectionViewModelBase<T, K> : ObservableViewModel<T> 
    where T : class 
    where K : class
    {
        [System.Reflection.Obfuscation(Exclude = false)]
        private ObservableCollection<K> collection;

        [System.Reflection.Obfuscation(Exclude = false)]
        protected abstract ObservableCollection<K> GetCollection();

        protected CollectionViewModelBase() : base()
        {
            // This calls the derived override before the derived constructor body has run, so
            // GetCollection must not depend on state that body sets.
            collection = GetCollection();
        }

        /// <summary>
        /// Gets or sets the collection.
        /// </summary>
        /// <value>The collection.</value>
        /// --------------------------------------------------------------------------------
        public ObservableCollection<K> Collection
        {
            get
            {
                return this.collection;
            }

            set
            {
                // The check compares references, so assigning the same collection instance again
                // raises nothing.
                if (value != this.collection)
                {
                    this.collection = value;
                    this.OnPropertyChanged("Collection");
                }
            }
        }
    }
}
