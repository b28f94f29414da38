/*
 * Presents a block of unmanaged ints as a read-only IntegerCollection. It keeps only the pointer
 * and count it was given and never allocates or frees that memory, and each mutating member it
 * overrides throws NotSupportedException. Data leaves through CopyTo and ToArray, both of which go
 * through the private Copy helper, which checks both ends of the range before copying. Dispose
 * only drops the pointer; nothing here releases the memory it pointed to.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
namespace Teigha.Geometry
{
    sealed class ReadOnlyIntegerCollectionOnUnmanagedStorage : IntegerCollection, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Points to the first int of the caller's block; set to null by Dispose(true).
        /// </summary>
        unsafe int* m_pImp = null;
        /// <summary>
        /// Element count as passed in; Count casts it to int, so a value above int.MaxValue would
        /// read back as negative.
        /// </summary>
        uint m_count = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Both values are stored as given, so the memory must stay valid and hold at least count
        /// ints for as long as this collection is read.
        /// </summary>
        public unsafe ReadOnlyIntegerCollectionOnUnmanagedStorage(int* pArray, uint count)
        {
            m_pImp = pArray;
            m_count = count;
        }
        #endregion

        #region System.Collections.IList
        public sealed override int Add(int value)
        {
            throw new System.NotSupportedException("read only collection");
        }

        public sealed override void AddRange(int[] range)
        {
            throw new System.NotSupportedException("read only collection");
        }

        public sealed override void Clear()
        {
            throw new System.NotSupportedException("read only collection");
        }

        unsafe void Copy(int* source, int sourceIndex, int[] destination, int destinationIndex, int length)
        {
            // Both ends are checked before any copy: with Count 5, copying into an array of length
            // 6 at index 2 throws here, because 2 + 5 = 7 exceeds 6.
            if (destinationIndex + length > destination.Length) throw new ArgumentOutOfRangeException("length");
            // Keeps reads inside the unmanaged block: sourceIndex 1 with length 5 and Count 5
            // gives 6 > 5, so it throws.
            if (sourceIndex + length > Count) throw new ArgumentOutOfRangeException("length");
            // Pointer arithmetic on int* advances by whole ints, so source + sourceIndex is the
            // address of element sourceIndex; Marshal.Copy then copies length ints into
            // destination starting at destinationIndex.
            Marshal.Copy(new IntPtr(source + sourceIndex), destination, destinationIndex, length);
        }

        public sealed override void CopyTo(int[] array, int index)
        {
            // This always copies the whole block from element 0; a null array fails on
            // destination.Length inside Copy with a NullReferenceException.
            unsafe { Copy(m_pImp, 0, array, index, Count); }
        }

        public sealed override void Insert(int index, int value)
        {
            throw new System.NotSupportedException("read only collection");
        }

        public sealed override void RemoveAt(int index)
        {
            throw new System.NotSupportedException("read only collection");
        }

        public sealed override int[] ToArray()
        {
            // The array is sized to Count, so the destination check in Copy always passes and only
            // the source check applies.
            int[] array = new int[Count];
            unsafe { Copy(m_pImp, 0, array, 0, Count); }
            return array;
        }

        public sealed override void TrimToSize()
        {
            throw new System.NotSupportedException("read only collection");
        }

        public override int Count
        {
            get
            {
                return (int)m_count;
            }
        }

        public override int Capacity
        {
            get
            {
                // Capacity mirrors Count because the block never grows.
                return Count;
            }
            set
            {
                throw new System.NotSupportedException("read only collection");
            }
        }

        public override bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        public override bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }
        #endregion

        #region System.Collections.ICollection
        public override bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        public override object SyncRoot
        {
            get
            {
                return this;
            }
        }
        #endregion

        #region Properties
        public override int this[int index]
        {
            set
            {
                throw new System.NotSupportedException("read only collection");
            }
        }
        #endregion

        #region System.IDisposable members
        protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposeDotNetObjects)
        {
            // Only the managed pointer is cleared; the unmanaged memory is left as it was.
            if (bDisposeDotNetObjects) m_pImp = null;
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object after the explicit dispose.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
