/*
 * Holds an ordered list of Axis objects belonging to one Group, stored in the List that
 * CollectionBase provides. Add sends its item through Insert, where a negative index means append.
 * Lookups work two ways: FindItemIndex and Remove(Axis) match by object, while ExistItem and
 * RemoveItem match by AxisID alone. Remove(int) skips an out-of-range index instead of throwing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace UtilityControl.CommonClass
{
    public class GLItemCollection : System.Collections.CollectionBase
    {
        private bool m_bSuspendEvents = false;

        private Group m_Parent = null;

        /// <summary>
        /// The collection starts empty. Only the owning Group is recorded.
        /// </summary>
        public GLItemCollection(Group newParent)
        {
            Parent = newParent;
        }

        [Description("Axis list information.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool SuspendEvents
        {
            get { return m_bSuspendEvents; }
            set { m_bSuspendEvents = value; }
        }

        /// <summary>
        /// Gets the Item parent for this collection.
        /// </summary>
        [Description("Parent")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Group Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        [Description("Item Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public Axis this[int nItemIndex]
        {
            get { return (Axis)List[nItemIndex]; }
            set { List[nItemIndex] = value; }
        }

        /// <summary>
        /// The lock is held for the whole loop, and items are appended in array order. A null array
        /// throws on items.Length before anything is added.
        /// </summary>
        public void AddRange(Axis[] items)
        {
            lock (List.SyncRoot)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    this.Add(items[i]);
                }
            }
        }

        public int Add(Axis item)
        {
            return this.Insert(-1, item);
        }

        /// <summary>
        /// A negative index appends and returns the position that List.Add gives back; for example,
        /// with Count 3, Insert(-1, a) returns 3. Otherwise the item goes in at nIndex, later items
        /// shift up one, and nIndex is returned unchanged. An index above Count throws from the
        /// underlying list.
        /// </summary>
        public int Insert(int nIndex, Axis item)
        {
            if (nIndex < 0)
            {
                nIndex = List.Add(item);
            }
            else
            {
                List.Insert(nIndex, item);
            }

            return nIndex;
        }

        public void Remove(int nItemIndex)
        {
            // An invalid index is ignored silently, so callers get no sign that nothing was
            // removed.
            if ((nItemIndex >= Count) || (nItemIndex < 0)) { return; }
            List.RemoveAt(nItemIndex);
        }

        public void Remove(Axis item)
        {
            List.Remove(item);
        }

        /// <summary>
        /// The == comparison on Axis finds the same instance, not an equal AxisID. The method
        /// returns -1 when the item is absent, including on an empty collection.
        /// </summary>
        public int FindItemIndex(Axis item)
        {
            for (int nIndex = 0; nIndex < Count; nIndex++)
            {
                if (item == this[nIndex]) { return nIndex; }
            }
            return -1;
        }

        /// <summary>
        /// Only AxisID is compared, so a different Axis object with the same ID counts as present.
        /// </summary>
        public bool ExistItem(Axis item)
        {
            bool bExist = false;
            for (int nIndex = 0; nIndex < Count; nIndex++)
            {
                if (this[nIndex].AxisID == item.AxisID)
                {
                    bExist = true;
                    return true;
                }
            }
            return bExist;
        }

        /// <summary>
        /// Removes just the first entry whose AxisID matches the given item's, then stops. Nothing
        /// happens when there is no match.
        /// </summary>
        public void RemoveItem(Axis item)
        {
            for (int nIndex = 0; nIndex < Count; nIndex++)
            {
                if (this[nIndex].AxisID == item.AxisID)
                {
                    List.RemoveAt(nIndex);
                    return;
                }
            }
        }
    }
}
