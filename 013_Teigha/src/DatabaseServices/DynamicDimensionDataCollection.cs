/*
 * Native-backed collection of dynamic dimension data exposed as an ICollection. Enumeration and
 * copying both go through Count and the indexer. The collection reports itself as unsynchronized
 * and returns itself as its sync root.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class DynamicDimensionDataCollection : DisposableWrapper, ICollection
  {
    internal unsafe MeshEdge* GetImpObj()
    {
      return (MeshEdge*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Routes the typed copy through the ICollection implementation, so both overloads behave the
    /// same.
    /// </summary>
    public void CopyTo(DynamicDimensionData[] arr, int index)
    {
      ((ICollection) this).CopyTo((Array) arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new DynamicDimensionDataCollectionEnumerator(this);
    }

    void ICollection.CopyTo(Array arr, int index)
    {
      // Copies Count items into arr starting at index; with Count 3 and index 2, they land in
      // arr[2], arr[3] and arr[4]. An empty collection returns before touching arr. Array.SetValue
      // throws at the first slot past the end of arr, after the earlier slots were written.
      int num1 = this.Count;
      int num2 = 0;
      if (num2 >= num1)
        return;
      do
      {
        arr.SetValue((object) this[num2], index);
        ++num2;
        ++index;
      }
      while (num2 < num1);
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        return (object) this;
      }
    }
  }
}
