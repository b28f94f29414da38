/*
 * Wraps a native array of curve pointers as a non-generic IList of Curve3d, paired with an
 * enumerator that reads elements straight from native memory. The object-typed IList members cast
 * their argument to Curve3d and forward to the typed Add, Contains, IndexOf, Insert and Remove, so
 * a value of any other type fails with InvalidCastException before anything reaches the native
 * side. Disposal calls Clear first and only then deletes the native array. The enumerator walks
 * indexes 0 to Count-1, re-reading Count at each step, and turns each slot into a curve through
 * Curve3d.Create.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    public sealed partial class Curve3dCollection : Teigha.Runtime.DisposableWrapper, System.Collections.IList
    {
        #region Internal definitions
        /// <summary>
        /// Reinterprets the wrapped native address as the array pointer that the enumerator and the
        /// delete call pass to native methods; there is no null check here.
        /// </summary>
        internal unsafe AzimuthGrid* GetImpObj()
        {
            return (AzimuthGrid*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The pointer and the autoDelete flag go to the base wrapper exactly as given.
        /// </summary>
        internal Curve3dCollection(IntPtr unamanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unamanagedPointer, autoDelete)
        {
        }
        #endregion

        #region Destructor
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            // Clear is called before the delete, while the native array still exists.
            Clear();
            AzimuthGrid* impObj = GetImpObj();
            // When the wrapped address is null, the delete is skipped.
            if (impObj != null)
                NativeMethods.OdGeCurve3dPtrArray_delete(impObj, 1);
        }
        #endregion

        #region System.Collections.IEnumerable
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call returns a fresh enumerator positioned before the first element, so
            // separate loops do not share a cursor.
            return new Curve3dCollectionEnumerator(this);
        }
        #endregion

        #region System.Collections.IList
        int System.Collections.IList.Add(object value)
        {
            return Add((Curve3d)value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((Curve3d)value);
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((Curve3d)value);
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (Curve3d)value);
        }

        void System.Collections.IList.Remove(object value)
        {
            Remove((Curve3d)value);
        }

        public bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        #endregion

        #region System.Collections.ICollection
        bool System.Collections.ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The getter boxes the typed indexer's result; the setter casts to Curve3d, so a value of
        /// another type throws InvalidCastException.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Curve3d)value;
            }
        }

        /// <summary>
        /// Returns the collection itself, so locking on SyncRoot locks on this instance.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return this;
            }
        }
        #endregion
    }
    /// <summary>
    /// Holds the collection and a cursor that starts at -1, one before the first element.
    /// </summary>
    internal class Curve3dCollectionEnumerator : System.Collections.IEnumerator
    {
        #region Fields
        Curve3dCollection m_col = null;
        int m_i = -1;
        #endregion

        #region Constructor
        protected internal Curve3dCollectionEnumerator(Curve3dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            m_i++;
            // Count is re-read on every step, so adding or removing elements during a walk changes
            // where it stops; with Count 2, the third call moves m_i to 2 and returns false.
            return (m_i < m_col.Count);
        }

        public virtual void Reset()
        {
            m_i = -1;
        }
        #endregion

        #region Properties
        public virtual unsafe object Current
        {
            get
            {
                if (m_i >= 0 && m_i < m_col.Count)
                {
                    // getAt gives the address of slot m_i; that slot is read as a 64-bit value,
                    // passed to OdGeCurve3dPtr_get with false, and the result is wrapped by
                    // Curve3d.Create.
                    return Curve3d.Create(NativeMethods.OdGeCurve3dPtr_get(*(System.Int64*)NativeMethods.OdGeCurve3dPtrArray_getAt(m_col.GetImpObj(), (uint)m_i), false));
                }
                // Reached before the first MoveNext, when m_i is -1, and after the walk has run
                // past the last element.
                throw new System.InvalidOperationException();
            }
        }
        #endregion
    }
}
