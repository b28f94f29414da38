/*
 * Collection view over the layers of one UnderlayReference that rejects a null reference at
 * construction. Enumeration goes through UnderlayLayerEnumerator, and copying walks Count and
 * this[i].
 */
using System;
using System.Collections;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class UnderlayLayerCollection : ICollection
  {
    private UnderlayReference m_pRef;
    internal UnderlayLayerCollection(UnderlayReference pRef)
    {
      m_pRef = pRef;
      // The field is assigned before the check, but the throw stops construction, so no instance
      // is ever left holding a null reference.
      if (pRef == null)
        throw new ArgumentNullException();
    }

  public void CopyTo(UnderlayLayer[] arr, int index)
  {
  ((System.Collections.ICollection)this).CopyTo(arr,index );
  }

  public IEnumerator GetEnumerator()
  {
  return new UnderlayLayerEnumerator(this);
  }

    #region ICollection Members

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    object ICollection.SyncRoot
    {
      get { return this; }
    }

    /// <summary>
    /// For example, with three layers and index 2, slots 2, 3 and 4 receive layers 0, 1 and 2.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      for (int i=0; i<Count; ++i)
      {
        arr.SetValue(this[i], index++);
      }
    }

    #endregion
}
}
