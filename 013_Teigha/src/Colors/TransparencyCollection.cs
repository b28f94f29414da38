using Teigha.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.Colors
{
  public sealed class TransparencyCollectionEnumerator : IEnumerator
  {
    private TransparencyCollection m_col;
    private int m_i;
    public TransparencyCollectionEnumerator(TransparencyCollection col)
    {
      m_col = col;
      m_i = -1;
    }
    [return: MarshalAs(UnmanagedType.I1)]
    public bool MoveNext() { m_i = m_i + 1; return m_i < m_col.Count; }
    public void Reset() { m_i = -1; }
    public ValueType Current
    {
      get
      {
        int i = m_i;
        if (i >= m_col.Count) throw new InvalidOperationException();
        return m_col[i];
      }
    }
    object IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }
  }

  /// <remarks>
  /// This class encapsulates OdCmTransparencyArray -> TransparencyCollection
  /// It implements IList.
  /// NOTE: There is a static method IsEqualTo which may be usefull for checking if there
  /// were changes from other to this TransparencyCollection.
  /// </remarks>
  [Wrapper("OdCmTransparencyArray")]
  public sealed class TransparencyCollection : IList
  {
    private const int DefaultSize = 10;  // Default array size

    private int m_count;
    private Transparency[] m_imp;

    /// <summary>
    /// Create array with specified size
    /// </summary>
    /// <param name="capacity"></param>
    public TransparencyCollection(int capacity)
    {
      m_imp = new Transparency[capacity];
    }

    /// <summary>
    /// Create array of with specified elements
    /// </summary>
    public TransparencyCollection(Transparency[] values)
    {
      Transparency[] _impCollection;
      int num = values.Length;
      _impCollection = new Transparency[num];
      m_imp = _impCollection;
      m_count = num;
      values.CopyTo(_impCollection, 0);
    }

    public TransparencyCollection()
    {
      m_imp = new Transparency[DefaultSize];
    }

    /// <summary>
    /// Create array from existed array of values and set
    /// specified size
    /// </summary>
    internal TransparencyCollection(Transparency[] values, int count)
    {
      m_imp = values;
      m_count = count;
    }

    /// <summary>
    /// Add new element at the end of array, grow array if need. Return new number of elements
    /// </summary>
    public int Add(Transparency value)
    {
      if (m_count == Capacity) Grow(1);
      m_imp[m_count] = value;
      return ++m_count;
    }

    public void AddRange(Transparency[] range)
    {
      if (range == null)
      {
        throw new ArgumentNullException("range");
      }
      int newCount = m_count + range.Length;
      if (Capacity < newCount)
        Grow(newCount);
      range.CopyTo(m_imp, m_count);
      m_count = newCount;
    }
    public void Clear()
    {
      m_count = 0;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public bool Contains(Transparency value)
    {
      return (IndexOf(value) >= 0);
    }

    public void Copy(Transparency[] source, int sourceIndex, Transparency[] destination, int destinationIndex, int length)
    {
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    public void CopyTo(Transparency[] array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    public TransparencyCollectionEnumerator GetEnumerator()
    {
      return new TransparencyCollectionEnumerator(this);
    }

    internal Transparency[] GetInternalArray() { return m_imp; }

    /// <summary>
    /// Grow array to twice the current size or to hint if it larger
    /// </summary>
    private void Grow(int hint)
    {
      Transparency[] impCollection;
      int oldCapacity = this.Capacity;
      int newCapacity = oldCapacity << 1;
      if (newCapacity > hint)
        impCollection = new Transparency[newCapacity];
      else
        impCollection = new Transparency[hint];
      this.CopyTo(impCollection, 0);
      m_imp = impCollection;
    }

    #region interface IList
    void ICollection.CopyTo(Array array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    int IList.Add(object value)
   {
     return this.Add((Transparency)value);
   }

   [return: MarshalAs(UnmanagedType.I1)]
   bool IList.Contains(object value)
  {
    return this.Contains((Transparency)value);
  }

  int IList.IndexOf(object value)
  {
    return this.IndexOf((Transparency)value);
  }

  void IList.Insert(int index, object value)
  {
    this.Insert(index, (Transparency)value);
  }

  void IList.Remove(object value)
  {
    this.Remove((Transparency)value);
  }
  #endregion

    object IList.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (Transparency)value; }
    }

    /// <summary>
    /// Find index of value. Return -1 if value not found
    /// </summary>
    public int IndexOf(Transparency value)
    {
      int i = 0;
      Transparency[] _this;
      int count = m_count;
      while (i < count)
      {
        int mWhole = value.mWhole;
        _this = m_imp;
        if (_this[i].mWhole == mWhole)
          return i;
        i = i + 1;
      }
      return -1;
    }

    /// <summary>
    /// Insert value to array ot specified position
    /// </summary>
    public void Insert(int index, Transparency value)
    {
      if (index < 0 || index > m_count) throw new ArgumentOutOfRangeException("index");

      if (m_count == Capacity) Grow(1);
      Transparency[] _this = m_imp;
      Array.Copy(_this, index, _this, index + 1, (m_count - index));
      m_imp[index] = value;

      ++m_count;
    }

    /// <summary>
    /// Check whether two collections hold equal values.
    /// This implementation is suitable only for POD types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    internal static bool IsEqualTo(TransparencyCollection a, TransparencyCollection b)
    {
      if ((a == null) != (b == null))
      {
        return false;
      }
      else if (a == null)
      {
        return true;
      }
      if (a.Count != b.Count)
      {
        return false;
      }
      for (int i = 0; i < a.Count; ++i)
      {
        Transparency value = a[i];
        Transparency otherValue = b[i];
        Transparency value_ = otherValue;
        if (!(value.mWhole == value_.mWhole))
          return false;
      }
      return true;
    }
    public void Remove(Transparency value)
    {
      int index = this.IndexOf(value);
      if (index >= 0)
        this.RemoveAt(index);
    }

    /// <summary>
    /// Remove element from array from specified position and fill gap
    /// </summary>
    public void RemoveAt(int index)
    {
      if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index");
      Transparency[] impArray = m_imp;
      int num = m_count;
      Transparency[] _this = impArray;
      int count = num;

      Array.Copy(_this, index + 1, _this, index, count - index - 1);
      --m_count;
    }

    /// <summary>
    /// Create new impBuffer with specified size and move all existed elements to
    /// this impBuffer if new size is grater than current or forget all elements which 
    /// not match the new size if size if lower
    /// </summary>
    private void SetCapacity(int value)
    {
      Transparency[] _impBuffer = new Transparency[value];
      Array.Copy(m_imp, 0, _impBuffer, 0, Math.Min(m_count, value));
      m_imp = _impBuffer;
    }

    /// <summary>
    /// Set array from existed array with specified size
    /// </summary>
    internal void SetInternalArray(Transparency[] value, int count)
    {
      m_imp = value;
      m_count = count;
    }

    /// <summary>
    /// Create from this array new System.Array of Transparency with size equal of number of elements in this array
    /// and return it.
    /// </summary>
    public Transparency[] ToArray()
    {
      Transparency[] objArray;
      int count = m_count;
      objArray = new Transparency[count];
      Array.Copy(m_imp, 0, objArray, 0, count);
      return objArray;
    }

    /// <summary>
    /// Create new impBuffer with size equal to number of elements in this collection and
    /// copy all elements to new array
    /// </summary>
    public void TrimToSize()
    {
      Transparency[] _impBuffer = new Transparency[m_count];
      this.CopyTo(_impBuffer, 0);
      m_imp = _impBuffer;
    }

    /// <summary>
    /// The property which return/set size of underlying impBuffer.
    /// </summary>
    public int Capacity
    {
      get
      {
        return m_imp.Length;
      }
      set
      {
        if (value == m_imp.Length)
          return;
        if (value < m_count)
          throw new ArgumentOutOfRangeException("value");
        Transparency[] _impBuffer = new Transparency[value];
        this.CopyTo(_impBuffer, 0);
        m_imp = _impBuffer;
      }
    }

    /// <summary>
    /// This property return number of elements in array
    /// </summary>
    public int Count
    {
      get
      {
        return m_count;
      }
    }

    /// <summary>
    /// Return true if array has fixed size; otherwise, false
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return false; }
    }

    /// <summary>
    /// Return true if this array is ReadOnly; otherwise, false
    /// </summary>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
    /// </summary>
    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return false; }
    }

    /// <summary>
    /// The property to get/set value in the specified position.
    /// </summary>
    public Transparency this[int index]
    {
      get
      {
        if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index");
        return m_imp[index];
      }
      set
      {
        if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index");
        Transparency[] _this = m_imp;
        _this[index] = value;
      }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the System.Array.
    /// </summary>
    public object SyncRoot
    {
      get
      {
        return this;
      }
    }
  }
}
