/*
 * Index enumerator over a DynamicDimensionDataCollection. It starts before the first item,
 * advances while the index is below Count, and reads items through the collection's indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  internal class DynamicDimensionDataCollectionEnumerator : IEnumerator
  {
    private DynamicDimensionDataCollection m_col;
    private int m_i;

    protected internal DynamicDimensionDataCollectionEnumerator(
      DynamicDimensionDataCollection collection)
    {
      this.m_col = collection;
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

    public virtual object Current
    {
      get
      {
        // Reading Current before MoveNext, after it returned false, or after Reset throws
        // InvalidOperationException rather than indexing out of range.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
          return (object) this.m_col[this.m_i];
        throw new InvalidOperationException();
      }
    }
  }
}
