/*
 * A dynamic block reference property is stored as a position in its owning collection: the
 * collection plus an index. The collection's enumerator walks the indices and builds one such
 * property for each read of Current.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDynBlockReferenceProperty")]
  public sealed partial class DynamicBlockReferenceProperty
  {
    private int mIndex;

    internal DynamicBlockReferenceProperty(DynamicBlockReferencePropertyCollection collection, int index)
    {
      // The index is stored without a check. The enumerator only passes values within 0 to
      // Count-1.
      this.mIndex = index;
      this.mpArray = collection;
    }
  }

  public sealed partial class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator
  {
    private int m_i;

    internal DynamicBlockReferencePropertyCollectionEnumerator(
      DynamicBlockReferencePropertyCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      ++this.m_i;
      return this.m_i < this.m_col.Count;
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public object Current
    {
      get
      {
        // Outside 0 to Count-1, Current throws InvalidOperationException. Inside that range, every
        // read allocates a fresh property object for the current index.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
          return (object) new DynamicBlockReferenceProperty(this.m_col, this.m_i);
        throw new InvalidOperationException();
      }
    }
  }
}
