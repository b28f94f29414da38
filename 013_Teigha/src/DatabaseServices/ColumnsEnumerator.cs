/*
 * Steps an index over a ColumnsCollection and fetches each Column through the collection's
 * bounds-checked indexer. Count is read again on every MoveNext, so the walk follows the
 * collection's size at each step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  internal class ColumnsEnumerator : IEnumerator<Column>, IDisposable
  {
    private ColumnsCollection m_col;
    private int m_i;

    public ColumnsEnumerator(ColumnsCollection col)
    {
      this.m_col = col;
      // Starts before the first element. Reading Current before MoveNext passes -1 to the indexer,
      // which throws ArgumentOutOfRangeException.
      this.m_i = -1;
    }

    public virtual bool MoveNext()
    {
      ++this.m_i;
      // Once this returns false, later calls keep raising the index and keep returning false while
      // Count stays the same.
      return this.m_i < this.m_col.Count;
    }

    public virtual void Reset()
    {
      this.m_i = -1;
    }

    object IEnumerator.Current
    {
      get
      {
        return (object) this.Current;
      }
    }

    public virtual Column Current
    {
      get
      {
        return this.m_col[this.m_i];
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (!disposing)
        return;
      this.DisposeManaged();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // DisposeManaged has an empty body, so disposing only suppresses finalization.
      GC.SuppressFinalize((object) this);
    }

    private void DisposeManaged()
    {
    }
  }
}
