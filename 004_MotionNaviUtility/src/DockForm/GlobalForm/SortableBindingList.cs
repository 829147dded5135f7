/*
 * Adds sorting to BindingList: the Core overrides report sorting support and the current sort
 * state, and ApplySortCore reorders the backing list in place by one property, then records that
 * state. RemoveSortCore clears only the recorded state and leaves the items in their sorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    /// <summary>
    /// A BindingList that a bound DataGridView can sort by a column (a click on its header).
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(List<T> list)
            : base(list)
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Only a backing List<T> can be sorted in place; any other list makes the sort a no-op
            // that also leaves the recorded state untouched.
            List<T> items = this.Items as List<T>;
            if (items == null)
                return;
            Comparer comparer = Comparer.Default;
            items.Sort((a, b) =>
            {
                int result = comparer.Compare(prop.GetValue(a), prop.GetValue(b));
                // Comparer.Default compares through IComparable; negating flips the order, so a
                // positive result for values 5 and 3 turns negative when descending.
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            // Reset tells bound views to reread every row.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
