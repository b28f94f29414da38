/*
 * Collection view over the items of one UnderlayFile. Enumeration uses UnderlayItemEnumerator, and
 * copying walks the positions from 0 to Count through this[i].
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  public sealed partial class UnderlayItemCollection : ICollection
  {
    private UnderlayFile m_UnderlayFile;

    internal UnderlayItemCollection(UnderlayFile file)
    {
      m_UnderlayFile = file;
    }

    public void CopyTo(UnderlayItem[] arr, int index)
    {
      ((System.Collections.ICollection)this).CopyTo(arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      return new UnderlayItemEnumerator(this);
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
    /// Writes items into consecutive slots starting at index. Array.SetValue throws if the array is
    /// too short or its element type does not fit.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; ++i)
      {
        array.SetValue(this[i], index++);
      }
    }

    #endregion
  }
}
