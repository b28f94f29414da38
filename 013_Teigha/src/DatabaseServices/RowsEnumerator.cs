/*
 * Walks a RowsCollection by index from -1, reading Count on each step and fetching each Row
 * through the collection's checked indexer. Disposal does nothing beyond suppressing finalization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  internal class RowsEnumerator : IEnumerator<Row>
  {
    private RowsCollection m_row;
    private int m_i;

    public RowsEnumerator(RowsCollection col)
    {
      this.m_row = col;
      this.m_i = -1;
    }

    public virtual bool MoveNext()
    {
      ++this.m_i;
      return this.m_i < this.m_row.Count;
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

    public virtual Row Current
    {
      get
      {
        // Before the first MoveNext or past the end, the indexer throws
        // ArgumentOutOfRangeException. Every read yields a new Row object.
        return this.m_row[this.m_i];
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
      GC.SuppressFinalize((object) this);
    }

    private void DisposeManaged()
    {
    }
  }
}
