/*
 * Keeps a growable list of Vector3d values in the array m_imp, whose first m_count slots are the
 * contents. Add, AddRange and Insert enlarge the array through Grow, which at least doubles it.
 * Clear, Remove and RemoveAt only shift elements and lower the count, never shrinking storage.
 * TrimToSize and the Capacity setter reallocate to an exact size, copying the live elements
 * through CopyTo. The non-generic IList and ICollection members forward to the typed ones, casting
 * object arguments to Vector3d.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeVector3dArray")]
    public sealed class Vector3dCollection : System.Collections.IList
    {
        /// <summary>
        /// The capacity given to the backing array by the parameterless constructor.
        /// </summary>
        public const int DefaultSize = 10;
        /// <summary>
        /// The number of live elements. Slots of m_imp at or past this index are not part of the
        /// collection.
        /// </summary>
        private int m_count;
        private Vector3d[] m_imp;

        /// <summary>
        /// Starts empty with room for capacity elements. A capacity of zero is allowed, and the
        /// first Add then grows the array to one slot.
        /// </summary>
        public Vector3dCollection(int capacity)
        {
            m_imp = new Vector3d[capacity];
        }

        /// <summary>
        /// Copies values into a new array of exactly its length. Count then equals Capacity, so the
        /// next Add doubles the array.
        /// </summary>
        public Vector3dCollection(Vector3d[] values)
        {
            int count = values.Length;
            m_count = count;
            Vector3d[] arr = new Vector3d[count];
            m_imp = arr;
            values.CopyTo(arr, 0);
        }

        public Vector3dCollection()
        {
            m_imp = new Vector3d[DefaultSize];
        }

        /// <summary>
        /// Adopts the given array as storage without copying, so later writes through either
        /// reference are seen by both. count must not exceed values.Length.
        /// </summary>
        internal Vector3dCollection(Vector3d[] values, int count)
        {
            m_imp = values;
            m_count = count;
        }

        public int Add(Vector3d value)
        {
            // A full array grows before the write, and because Grow doubles the capacity, a run of
            // Adds costs amortised constant time.
            if (m_count == Capacity)
            {
                Grow(1);
            }
            m_imp[m_count] = value;
            int res = m_count;
            m_count++;
            return res;
        }

        public void AddRange(Vector3d[] range)
        {
            if (range == null)
            {
                throw new System.ArgumentNullException("range");
            }

            // This is the target count. Example: Count 8, Capacity 10 and a 5-element range give
            // 13, and Grow(13) then picks the doubled 20 because 20 exceeds 13.
            int n = m_count + range.Length;

            if (Capacity < n)
            {
                Grow(n);
            }

            // Appends after the live elements; an empty range changes nothing.
            range.CopyTo(m_imp, m_count);
            m_count = n;
        }

        public void Clear()
        {
            // Only resets the count. The capacity and the backing array are kept, so refilling
            // does not reallocate.
            m_count = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(Vector3d value)
        {
            bool res = (IndexOf(value) < 0) ? false : true;
            return res;
        }

        private void Copy(Vector3d[] source, int sourceIndex, Vector3d[] destination, int destinationIndex,
                          int length)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        public void CopyTo(Vector3d[] array, int index)
        {
            // Copies only the live elements, and throws if array lacks room from index onward.
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        public Vector3dCollectionEnumerator GetEnumerator()
        {
            return new Vector3dCollectionEnumerator(this);
        }

        internal Vector3d[] GetInternalArray()
        {
            return m_imp;
        }

        internal void Grow(int hint)
        {
            int n;
            // The new size is the larger of twice the capacity and hint. With Capacity 0 and hint
            // 1, the double is 0, so the array becomes 1 long; with Capacity 10 and hint 1, it
            // becomes 20.
            int N = Capacity << 1;
            if (N > hint)
            {
                n = N;
            }
            else
            {
                n = hint;
            }

            Vector3d[] new_array = new Vector3d[n];

            // Moves the live elements before the swap so the contents survive. Old slots past
            // Count are dropped.
            CopyTo(new_array, 0);

            m_imp = new_array;
        }

        internal void ICollection_CopyTo(Array array, int index)
        {
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            ICollection_CopyTo(array, index);
        }

        internal System.Collections.IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }

        object System.Collections.IList.this[int index]
        {
            get => this[index];
            // The cast throws when value is not a boxed Vector3d.
            set => this[index] = (Vector3d)value;
        }

        int System.Collections.IList.Add(object value) => Add((Vector3d)value);

        bool System.Collections.IList.Contains(object value) => Contains((Vector3d)value);

        int System.Collections.IList.IndexOf(object value) => IndexOf((Vector3d)value);

        void System.Collections.IList.Insert(int index, object value) => Insert(index, (Vector3d)value);

        void System.Collections.IList.Remove(object value) => Remove((Vector3d)value);

        public int IndexOf(Vector3d value)
        {
            int i = 0;
            if (0 < m_count)
            {
                // A linear scan from the front using Vector3d's != operator. It returns the first
                // match, or -1 when the list is empty or holds no match.
                while (m_imp[i] != value)
                {
                    ++i;
                    if (i >= m_count)
                    {
                        return -1;
                    }
                }
                return i;
            }
            return -1;
        }

        public void Insert(int index, Vector3d value)
        {
            // index may equal Count, which inserts at the end.
            if (index < 0 || index > m_count)
            {
                throw new System.ArgumentOutOfRangeException("index");
            }

            if (m_count == Capacity)
            {
                Grow(1);
            }

            // Shifts the tail one slot to the right; Array.Copy handles the overlapping ranges.
            // For Count 3 and index 1, elements 1 and 2 move to slots 2 and 3.
            Array.Copy(m_imp, index, m_imp, index + 1, m_count - index);
            m_imp[index] = value;
            ++m_count;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsEqualTo(Vector3dCollection a, Vector3dCollection b, Tolerance tolerance)
        {
            // Exactly one null argument makes the collections unequal, while two nulls fall
            // through to true.
            if ((object)a == null != ((object)b == null))
            {
                return false;
            }
            else if ((object)a != null || (object)b != null)
            {
                // The counts must match before the elements are compared pairwise with the given
                // tolerance.
                if (a.Count != b.Count)
                {
                    return false;
                }

                for (int i = 0; i < a.Count; ++i)
                {
                    if (!a[i].IsEqualTo(b[i], tolerance))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public void Remove(Vector3d value)
        {
            // Removes only the first match; when nothing matches, the call silently does nothing.
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            if (index >= 0)
            {
                int count = m_count;
                if (index < count)
                {
                    Vector3d[] arr = m_imp;
                    // Shifts the tail left over the removed slot. The last old slot keeps its
                    // value but now lies beyond Count.
                    Array.Copy(arr, index + 1, arr, index, count - index - 1);
                    --m_count;
                    return;
                }
            }
            throw new System.ArgumentOutOfRangeException("index");
        }

        private void SetCapacity(int value)
        {
            Vector3d[] new_array = new Vector3d[value];

            CopyTo(new_array, 0);

            m_imp = new_array;
        }

        /// <summary>
        /// Adopts the array and count without copying, the same way the internal constructor does.
        /// </summary>
        internal void SetInternalArray(Vector3d[] value, int count)
        {
            m_imp = value;
            m_count = count;
        }

        /// <summary>
        /// Returns a copy sized to Count, which later changes to the collection do not affect.
        /// </summary>
        public Vector3d[] ToArray()
        {
            Vector3d[] tmp;
            int i = m_count;
            tmp = new Vector3d[i];
            Array.Copy(m_imp, 0, tmp, 0, i);
            return tmp;
        }

        /// <summary>
        /// Shrinks the capacity to Count. With Count 0 the array becomes empty, and the next Add
        /// grows it to one slot.
        /// </summary>
        public void TrimToSize()
        {
            Vector3d[] new_array = new Vector3d[m_count];

            CopyTo(new_array, 0);

            m_imp = new_array;
        }

        public int Capacity
        {
            get => m_imp.Length;

            set
            {
                int n = m_count;
                // Setting the current length does nothing. A value below Count throws, and any
                // other value reallocates and copies the live elements.
                if (value != m_imp.Length)
                {
                    if (value < n)
                    {
                        throw new System.ArgumentOutOfRangeException("value");
                    }

                    Vector3d[] new_array = new Vector3d[value];

                    CopyTo(new_array, 0);

                    m_imp = new_array;
                }
            }
        }

        public int Count => m_count;

        public bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => false;
        }

        public bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => false;
        }

        public bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => false;
        }

        public Vector3d this[int index]
        {
            get
            {
                // Only indexes below Count are reachable, even though the array may be longer.
                if (index >= 0)
                {
                    if (index < m_count)
                    {
                        return m_imp[index];
                    }
                }
                throw new System.ArgumentOutOfRangeException("index");
            }

            set
            {
                if (index >= 0)
                {
                    if (index < m_count)
                    {
                        m_imp[index] = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("index");
                    }
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
            }
        }

        /// <summary>
        /// The collection itself is the lock object, and IsSynchronized reports that it takes no
        /// locks of its own.
        /// </summary>
        public object SyncRoot => this;
    }
}
