// Stand-in for the protobuf-lite runtime's PopsicleList<T> (Google.ProtocolBuffers.Collections): a list that can be frozen.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    /// <summary>
    /// A repeated field. Once its message is built the list is frozen, and any change throws.
    /// </summary>
    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private readonly List<T> m_Items = new List<T>();
        private bool m_ReadOnly;

        public void MakeReadOnly()
        {
            m_ReadOnly = true;
        }

        public T this[int index]
        {
            get { return m_Items[index]; }
            set
            {
                ValidateModification();
                m_Items[index] = value;
            }
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_ReadOnly; }
        }

        public void Add(T item)
        {
            ValidateModification();
            m_Items.Add(item);
        }

        public void Add(IEnumerable<T> collection)
        {
            ValidateModification();
            m_Items.AddRange(collection);
        }

        public void Insert(int index, T item)
        {
            ValidateModification();
            m_Items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            ValidateModification();
            return m_Items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            ValidateModification();
            m_Items.RemoveAt(index);
        }

        public void Clear()
        {
            ValidateModification();
            m_Items.Clear();
        }

        public int IndexOf(T item)
        {
            return m_Items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return m_Items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_Items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void ValidateModification()
        {
            if (m_ReadOnly)
            {
                throw new NotSupportedException("List is read-only");
            }
        }
    }
}
