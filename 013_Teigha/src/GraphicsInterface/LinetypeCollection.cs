/*
 * Presents a native OdArray of edge-style line types as a managed IList of Linetype values. The
 * object-typed IList members cast their argument to Linetype and forward to the collection's typed
 * members. ICollection.CopyTo copies through the indexer one element at a time. The enumerator
 * keeps a plain index that is checked against Count, and disposal clears the collection before it
 * deletes the native array header.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  internal partial class LinetypeCollectionEnumerator : IEnumerator
  {
    private LinetypeCollection m_col;
    private int m_i;
    /// <summary>
    /// The index starts at -1, so the first MoveNext lands on 0; on an empty collection that first
    /// call returns false.
    /// </summary>
    protected internal LinetypeCollectionEnumerator(LinetypeCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }
    [return: MarshalAs(UnmanagedType.I1)]
    public virtual bool MoveNext() { m_i = m_i + 1; return m_i < m_col.Count;}
    public virtual void Reset() { m_i = -1; }
  }

  /// <remarks>
  /// This class encapsulates OdArray&lt;OdGiEdgeStyle::LineType&gt; -> LinetypeCollection
  /// </remarks>
  [Wrapper("OdArray<OdGiEdgeStyle::LineType>")]
  public sealed partial class LinetypeCollection : DisposableWrapper, IList
  {
    unsafe internal ArrayHeader* GetImpObj()
    {
      return (ArrayHeader*)UnmanagedObject.ToPointer();
    }
    internal LinetypeCollection(IntPtr unamanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete) : base(unamanagedPointer, autoDelete) { }
    public IEnumerator GetEnumerator()
    {
      return new LinetypeCollectionEnumerator(this);
    }
    unsafe protected override sealed void DeleteUnmanagedObject()
    {
      // Elements are cleared first, while the header pointer is still in place. Then
      // odrxAvArrayDelete releases the array; a null header skips that delete.
      Clear();
      ArrayHeader * pAveLinetypes = GetImpObj();
      if (pAveLinetypes != null)
      {
        Teigha.Core.Ave.odrxAvArrayDelete((IntPtr)pAveLinetypes);
      }
    }
    #region interface IList
    void ICollection.CopyTo(Array array, int index)
  {
    int count = this.Count;
    for (int i = 0; i < count; i++)
    {
      // Each element is boxed through SetValue, and index advances once per element. With index 2
      // and Count 3, items land in slots 2, 3 and 4, and SetValue throws if the destination lacks
      // room.
      array.SetValue(this[i], index++);
    }
  }
  int IList
    .Add(object value)
  {
    // An argument of another type fails the cast with InvalidCastException; the other object-typed
    // members behave the same way.
    return this.Add((Linetype)value);
  }
    [return: MarshalAs(UnmanagedType.I1)]
    bool IList.Contains(object value)
  {
    return this.Contains((Linetype)value);
  }
  int IList.IndexOf(object value)
  {
    return this.IndexOf((Linetype)value);
  }
  void IList.Insert(int index, object value)
  {
    this.Insert(index, (Linetype)value);
  }
  void IList.Remove(object value)
  {
    this.Remove((Linetype)value);
  }
  public bool IsFixedSize
  {
        [return: MarshalAs(UnmanagedType.I1)]
        get { return false; }
  }

  public bool IsReadOnly
  {
        [return: MarshalAs(UnmanagedType.I1)]
        get { return false; }
  }

  bool ICollection.IsSynchronized
  {
        [return: MarshalAs(UnmanagedType.I1)]
        get { return false; }
  }

  object IList.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (Linetype)value; }
    }

  object ICollection.SyncRoot
  {
    get { return this; }
  }
  #endregion
 
 }
}
