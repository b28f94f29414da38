/*
 * Wraps a native 2D point array as a non-generic IList, with a small enumerator that walks it by
 * index through the collection's Count and indexer.
 */
#region Using directives

using System;

using System.Collections;

using Teigha.Runtime;

using System.Runtime.CompilerServices;

#endregion

namespace Teigha.Geometry
{
  /// <summary>
  /// Holds the collection and a cursor that starts at -1, before the first element.
  /// </summary>
  internal class Point2dCollectionEnumerator : IEnumerator
  {
    protected internal Point2dCollectionEnumerator(Point2dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        int curPos = m_i;

        if (curPos >= m_col.Count)
          throw new InvalidOperationException();

        return m_col[curPos];
      }
    }

    /// <summary>
    /// Advances first and then tests, so the first call moves to index 0 and returns false at once
    /// for an empty collection.
    /// </summary>
    public virtual bool MoveNext()
    {
      ++m_i;
      bool res = m_i < m_col.Count;
      return res;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    private Point2dCollection m_col;
    private int m_i;
  }

  [Wrapper("OdGePoint2dArray")]
  public sealed partial class Point2dCollection : DisposableWrapper, IList
  {
    internal unsafe IndexYield* GetImpObj()
    {
      return (IndexYield*)(this.UnmanagedObject.ToPointer());
    }

    internal Point2dCollection(IntPtr/*OdGePoint2dArray*/ unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }

    public IEnumerator GetEnumerator()
    {
      return new Point2dCollectionEnumerator(this);
    }
    /// <summary>
    /// Copies element i to slot index + i, e.g. index 2 with three points fills slots 2, 3 and 4;
    /// the target array must be large enough or SetValue throws.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < this.Count; ++i)
        array.SetValue(this[i], i + index);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      // The value is cast to Point2d, so an object of another type throws at the cast.
      set
      {
        this[index] = (Point2d)value;
      }
    }

    public void TrimToSize()
    {
    }

    public bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public object SyncRoot
    {
      get
      {
        return this;
      }
    }

    public bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    public const int DefaultSize = 10;
  }
}
