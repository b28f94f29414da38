/*
 * Collection of grip data that wraps a native pointer array. A read-only flag becomes a
 * NotSupportedException through ThrowIfReadOnly. A nested enumerator walks indices through the
 * collection's indexer. Native cleanup frees the array's buffer before freeing the array object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbGripDataPtrArray")]
  public sealed partial class GripDataCollection : DisposableWrapper, ICollection<GripData>
  {
    /// <summary>
    /// Exposed through IsReadOnly. While it is true, ThrowIfReadOnly throws NotSupportedException.
    /// </summary>
    private bool m_readOnly;

    private void ThrowIfReadOnly()
    {
      if (this.m_readOnly)
        throw new NotSupportedException();
    }

    internal unsafe AnnotationView* GetImpObj()
    {
      return (AnnotationView*)UnmanagedObject.ToPointer();
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      AnnotationView* impObj = this.GetImpObj();
      // A null pointer means there is nothing to free.
      if ((IntPtr) impObj == IntPtr.Zero)
        return;
      // Reads the 64-bit value at the start of the native object and releases the buffer at that
      // address minus 16. This must run before the object itself is deleted, because the value is
      // read from it.
      NativeMethods.ReleaseArrayBuffer(*(long*)impObj - 16L);
      NativeMethods.delete((void*)impObj, 8UL);
    }

    public IEnumerator<GripData> GetEnumerator()
    {
      return (IEnumerator<GripData>) new GripDataCollection.Enumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_readOnly;
      }
    }

    private class Enumerator : IEnumerator<GripData>
    {
      private GripDataCollection m_col;
      private int m_i;

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
      }

      public void Dispose()
      {
        this.Dispose(true);
        GC.SuppressFinalize((object)this);
      }

      public Enumerator(GripDataCollection col)
      {
        this.m_col = col;
        // Starts before the first grip. MoveNext compares the advanced index with Count, which is
        // read on each call.
        this.m_i = -1;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        ++this.m_i;
        return this.m_i < this.m_col.Count;
      }

      public virtual void Reset()
      {
        this.m_i = -1;
      }

      public virtual GripData Current
      {
        get
        {
          // There is no range check here, so an out-of-range index goes straight to the
          // collection's indexer.
          return this.m_col[this.m_i];
        }
      }

      object IEnumerator.Current
      {
        get
        {
          return (object) this.m_col[this.m_i];
        }
      }
    }
  }
}
