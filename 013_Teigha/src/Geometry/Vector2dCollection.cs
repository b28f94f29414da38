/*
 * Stores 2D vectors in a growable array list. m_imp is the backing array, its Length is the
 * Capacity, and only its first m_count slots count as elements. Add, Insert and AddRange grow the
 * array through Grow before writing, while removals shift later elements down and lower m_count
 * without clearing the freed slot. The enumerator class reads Count and the indexer live on each
 * step. The non-generic IList members cast object arguments to Vector2d and forward to the typed
 * methods.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{

  public
  class Vector2dCollectionEnumerator : System.Collections.IEnumerator
  {
    private Vector2dCollection m_col;
    private int m_i;

    protected internal Vector2dCollectionEnumerator(Vector2dCollection collection)
    {
      m_col = collection;
      // Starting at -1 lets the first MoveNext land on index 0.
      m_i = -1;
    }

    [return:  MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Pre-increments, then compares with the current Count: for a 3-element list the calls
      // return true at 0, 1 and 2 and false at 3. A list that grows in the meantime is followed
      // further.
      return (++m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual Vector2d Current
    {
      get
      {
        // Past the end this throws InvalidOperationException. Before the first MoveNext, m_i is
        // -1, which falls through to the collection indexer and its ArgumentOutOfRangeException.
        if (m_i >= m_col.Count)
          throw new System.InvalidOperationException();
        return m_col[m_i];
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    } 
  }

  [Wrapper("OdGeVector2dArray")]
  public
  sealed class Vector2dCollection : System.Collections.IList
  {
    private Vector2d[] m_imp;
    private int m_count;
    public const int DefaultSize = 10;

    public Vector2dCollection(int capacity)
    {
      // Starts empty with the given number of slots; a negative capacity throws from the array
      // allocation.
      m_imp = new Vector2d[capacity];
    }

    public Vector2dCollection(Vector2d[] values)
    {
      int length = values.Length;
      m_count = length;
      // Copies the values, so later changes to the caller's array are not seen; capacity equals
      // the count.
      Vector2d[] vectorArray1 = new Vector2d[length];
      m_imp = vectorArray1;
      values.CopyTo(vectorArray1, 0);
    }

    public Vector2dCollection()
    {
      m_imp = new Vector2d[Teigha.Geometry.Vector2dCollection.DefaultSize];
    }

    internal Vector2dCollection(Vector2d[] values, int count)
    {
      // Adopts the given array without copying, so the caller and the collection share its
      // storage.
      m_imp = values;
      m_count = count;
    }

    public int Add(Vector2d value)
    {
      // When full, Grow(1) doubles the capacity, for example from 10 to 20; from capacity 0,
      // doubling gives 0, so the hint 1 is used instead.
      if (m_count == Capacity)
        Grow(1);
      m_imp[m_count] = value;
      // Returns the index the value was written to, which is the old count.
      int num = m_count;
      m_count = num + 1;
      return num;
    }

    public void AddRange(Vector2d[] range)
    {
      if (range == null)
      {
        throw new System.ArgumentNullException("range");
      }
      // num is the count after the copy, and Grow takes it as the minimum size. With capacity 10,
      // count 8 and 5 new items the array grows to max(20, 13) = 20; with 30 new items it grows to
      // 38.
      int num = m_count + range.Length;
      if (Capacity < num)
      {
        Grow(num);
      }
      range.CopyTo(m_imp, m_count);
      m_count = num;
    }

    public void Clear()
    {
      // Only resets the count; old vectors stay in the array until overwritten, and the capacity
      // is kept.
      m_count = 0;
    }

    [return:  MarshalAs(UnmanagedType.U1)]
    public bool Contains(Vector2d value)
    {
      return this.IndexOf(value) >= 0;
    }

    private void Copy(Vector2d[] source, int sourceIndex, Vector2d[] destination, int destinationIndex, int length)
    {
      System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    public void CopyTo(Vector2d[] array, int index)
    {
      // Copies only Count elements; the destination must have room for them from index on.
      System.Array.Copy(m_imp, 0, array, index, m_count);
    }

    public Teigha.Geometry.Vector2dCollectionEnumerator GetEnumerator()
    {
      return new Teigha.Geometry.Vector2dCollectionEnumerator(this);
    }

    internal Vector2d[] GetInternalArray()
    {
      return m_imp;
    }

    internal void Grow(int hint)
    {
      int num1 = Capacity << 1;
      // The new capacity is twice the current one or the hint, whichever is larger; only the live
      // elements are copied.
      Vector2d[] vectorArray1 = new Vector2d[(num1 > hint) ? num1 : hint];
      this.CopyTo(vectorArray1, 0);
      m_imp = vectorArray1;
    }

    internal void ICollection_CopyTo(System.Array array, int index)
    {
      System.Array.Copy(m_imp, 0, array, index, m_count);
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
      ICollection_CopyTo(array, index);
    }

    internal System.Collections.IEnumerator IEnumerable_GetEnumerator()
    {
      return this.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }

    object System.Collections.IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (Vector2d)value;
      }
    }

    int System.Collections.IList.Add(object value) => Add((Vector2d)value);

    bool System.Collections.IList.Contains(object value) => Contains((Vector2d)value);

    int System.Collections.IList.IndexOf(object value) => IndexOf((Vector2d)value);

    void System.Collections.IList.Insert(int index, object value) => Insert(index, (Vector2d)value);

    void System.Collections.IList.Remove(object value) => Remove((Vector2d)value);

    public int IndexOf(Vector2d value)
    {
      // A linear scan with the == operator of Vector2d that returns the first match or -1;
      // Contains and Remove build on it.
      for (int i = 0; i < m_count; ++i)
        if (m_imp[i] == value)
          return i;
      return -1;
    }

    public void Insert(int index, Vector2d value)
    {
      // index may equal Count, which appends. The tail from index is shifted up one slot before
      // the write, so inserting at 1 into [a,b,c] moves b and c to slots 2 and 3.
      if ((index >= 0) && (index <= m_count))
      {
        if (m_count == Capacity)
          this.Grow(1);
        System.Array.Copy(m_imp, index, m_imp, index + 1, m_count - index);
        m_imp[index] = value;
        m_count++;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("index");
      }
    }

    [return:  MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualTo(Vector2dCollection a, Vector2dCollection b, Tolerance tolerance)
    {
      // Exactly one null means unequal, and two nulls skip the loop and count as equal. Otherwise
      // the counts must match and each pair is compared under the tolerance.
      if ((a == null) != (b == null))
        return false;
      if ((a != null) || (b != null))
      {
        if (a.Count != b.Count)
          return false;
        for (int num = 0; num < a.Count; ++num)
        {
          if (!a[num].IsEqualTo(b[num], tolerance))
            return false;
        }
      }
      return true;
    }

    public void Remove(Vector2d value)
    {
      int index = this.IndexOf(value);
      if (index >= 0)
        this.RemoveAt(index);
    }

    public void RemoveAt(int index)
    {
      // The valid range is 0 to Count-1. Later elements move down one slot, leaving a copy of the
      // last element beyond the new Count.
      if (index >= 0)
      {
        Vector2d[] vectorArray = m_imp;
        int count = m_count;
        if (index < count)
        {
          System.Array.Copy(vectorArray, index + 1, vectorArray, index, count - index - 1);
          m_count--;
          return;
        }
      }
      throw new System.ArgumentOutOfRangeException("index");
    }

    private void SetCapacity(int value)
    {
      Vector2d[] vectorArray1 = new Vector2d[value];
      CopyTo(vectorArray1, 0);
      m_imp = vectorArray1;
    }

    internal void SetInternalArray(Vector2d[] value, int count)
    {
      // Like the internal constructor, this takes the array by reference; callers must keep count
      // within value.Length.
      m_imp = value;
      m_count = count;
    }

    public Vector2d[] ToArray()
    {
      int num = m_count;
      Vector2d[] vectorArray = new Vector2d[num];
      System.Array.Copy(m_imp, 0, vectorArray, 0, num);
      return vectorArray;
    }

    public void TrimToSize()
    {
      // Shrinks the capacity to Count; an empty list ends with a zero-length array, which the next
      // Add grows to 1.
      Vector2d[] vectorArray1 = new Vector2d[m_count];
      CopyTo(vectorArray1, 0);
      m_imp = vectorArray1;
    }

    public int Capacity
    {
      get
      {
        return m_imp.Length;
      }
      set
      {
        int num = m_count;
        // Setting the current length does nothing, and a value below Count throws. Otherwise the
        // live elements move to a new array of that size.
        if (value != m_imp.Length)
        {
          if (value < num)
            throw new System.ArgumentOutOfRangeException("value");
          Vector2d[] vectorArray1 = new Vector2d[value];
          CopyTo(vectorArray1, 0);
          m_imp = vectorArray1;
        }
      }
    }

    public int Count
    {
      get
      {
        return m_count;
      }
    }

    public bool IsFixedSize
    {
      [return:  MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      [return:  MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public bool IsSynchronized
    {
      [return:  MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public Vector2d this[int index]
    {
      get
      {
        if ((index >= 0) && (index < m_count))
          return m_imp[index];
        throw new System.ArgumentOutOfRangeException("index");
      }
      set
      {
        if ((index >= 0) && (index < m_count))
          m_imp[index] = value;
        else
          throw new System.ArgumentOutOfRangeException("index");
      }
    }

    public object SyncRoot
    {
      get
      {
        // Returns the collection itself as the lock object; the collection does no locking of its
        // own.
        return this;
      }
    }
  }
}
