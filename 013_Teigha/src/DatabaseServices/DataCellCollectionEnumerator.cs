/*
 * Index-based enumerator over a DataCellCollection. MoveNext advances from -1 and compares the
 * index with Count, and Reset returns to before the first cell.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  internal sealed partial class DataCellCollectionEnumerator : IEnumerator
  {
    private DataCellCollection m_col;
    private int m_i;

    protected internal DataCellCollectionEnumerator(DataCellCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      ++this.m_i;
      // Returns false on the first call when the collection is empty.
      return this.m_i < this.m_col.Count;
    }

    public void Reset()
    {
      this.m_i = -1;
    }
  }
}
