// A BindingList that sorts: the view models hand it to the grids, whose column headers sort
// through IBindingList.ApplySort.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ViewModels
{
    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Wraps the non-generic Comparer.Default so property values of any type compare through
        /// their IComparable implementation, with null sorting before any value.
        /// </summary>
        private static readonly IComparer<object> valueComparer = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));

        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list)
            : base(list)
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // OrderBy is stable, so rows with equal values keep their current relative order.
            // Sorting by Name and then by Type leaves rows of equal type ordered by name.
            var sorted = direction == ListSortDirection.Ascending
                             ? Items.OrderBy(i => prop.GetValue(i), valueComparer).ToList()
                             : Items.OrderByDescending(i => prop.GetValue(i), valueComparer).ToList();

            bool raise = RaiseListChangedEvents;
            // Events are off while the sorted rows are copied back, so bindings see one Reset
            // afterwards instead of a change per slot. The earlier setting is restored, not forced
            // on.
            RaiseListChangedEvents = false;
            for (int i = 0; i < sorted.Count; i++)
            {
                Items[i] = sorted[i];
            }
            RaiseListChangedEvents = raise;

            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Clears the sort state only; the rows keep the order the last sort gave them.
        /// </summary>
        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
