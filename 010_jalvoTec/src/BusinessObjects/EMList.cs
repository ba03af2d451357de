/*
 * Wraps a List<T> behind IList<T> and raises ItemAdded after Add and ItemRemoved before Remove,
 * each carrying the affected item in an EMListEventArgs. Every other member passes straight
 * through to the inner list without raising an event, so Insert, the indexer setter, RemoveAt and
 * Clear change the contents silently.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMList<T> : IList<T>
    {
        public event EventHandler<EMListEventArgs> ItemAdded;

        protected virtual void OnItemAdd(EMListEventArgs e)
        {
            ItemAdded?.Invoke(this, e);
        }

        public event EventHandler<EMListEventArgs> ItemRemoved;

        protected virtual void OnItemRemove(EMListEventArgs e)
        {
            ItemRemoved?.Invoke(this, e);
        }

        /// <summary>
        /// The only storage; every IList&lt;T&gt; member reads or writes this list, so Count,
        /// IndexOf and enumeration reflect all changes, whether or not an event was raised for
        /// them.
        /// </summary>
        private List<T> internalList = new List<T>();

        #region IList<T> Members
        public T this[int index]
        {
            get
            {
                return internalList[index];
            }
            set
            {
                internalList[index] = value;
            }
        }

        public int Count
        {
            get { return internalList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(T item)
        {
            internalList.Add(item);
            // Raised after the item is stored, so a handler that reads Count or Contains already
            // sees the new item.
            OnItemAdd(new EMListEventArgs() { item = item });
        }

        public void Clear()
        {
            internalList.Clear();
        }

        public bool Contains(T item)
        {
            return internalList.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            internalList.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return internalList.GetEnumerator();
        }

        public int IndexOf(T item)
        {
            return internalList.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            internalList.Insert(index, item);
        }

        public bool Remove(T item)
        {
            // Raised before the list is changed and whether or not the item is present, so
            // handlers still find the item in the list and cannot tell from the event alone
            // whether Remove will return true.
            OnItemRemove(new EMListEventArgs() { item = item });
            return (internalList.Remove(item));
        }

        public void RemoveAt(int index)
        {
            internalList.RemoveAt(index);
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return internalList.GetEnumerator();
        }

        #endregion
    }

    public class EMListEventArgs : EventArgs
    {
        /// <summary>
        /// Typed as object rather than T, so handlers must cast it back to the list's element type.
        /// </summary>
        public object item { get; set; }
    }
}
