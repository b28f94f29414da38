/*
 * Non-generic enumerator over a DBObjectCollection. It moves an index up from -1 and reads
 * elements through the collection's indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  internal class DBObjectEnumerator : IEnumerator
  {
    private DBObjectCollection m_col;
    private int m_i;

    public DBObjectEnumerator(DBObjectCollection col)
    {
      this.m_col = col;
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
        // Outside 0 to Count-1, Current throws InvalidOperationException instead of indexing. That
        // covers reads before the first MoveNext and after the last one.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
          return (object) this.m_col[this.m_i];
        throw new InvalidOperationException();
      }
    }
  }
}
