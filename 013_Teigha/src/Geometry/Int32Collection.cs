/*
 * Provides a growable list of Int32 values backed by the array m_imp, of which only the first
 * m_count slots are live, so capacity may exceed Count. Add and Insert call Grow, which doubles
 * the array or jumps to a requested size; RemoveAt shifts later items down, and Clear only resets
 * the count. The object-typed IList members turn any value that is not a boxed Int32 into 0 and
 * never throw for the type. The internal constructor, SetInternalArray and GetInternalArray share
 * the backing array with the caller without copying it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeInt32Array")]
  public class Int32Collection : IList
  {
    #region Public methods
    /// <summary>
    /// Allocates capacity slots with Count 0; a negative capacity makes the array allocation throw
    /// OverflowException.
    /// </summary>
    public Int32Collection(Int32 capacity)
    {
      m_imp = new Int32[capacity];
    }

    /// <summary>
    /// Copies values, so later changes to the caller's array do not reach the collection; Count
    /// equals values.Length.
    /// </summary>
    public Int32Collection(Int32[] values)
    {
      Int32 count = values.Length;
      Int32[] newValues = new Int32[count];
      m_imp = newValues;
      m_count = count;
      values.CopyTo(newValues, 0);
    }

    public Int32Collection()
    {
      m_imp = new Int32[DefaultSize];
    }

    /// <summary>
    /// Adopts values as storage without copying; count must not exceed values.Length, and writes
    /// through either reference are seen by both.
    /// </summary>
    internal Int32Collection(Int32[] values, Int32 count)
    {
      m_imp = values;
      m_count = count;
    }

    /// <summary>
    /// Returns the index the value went to. A full array doubles: length 10 with Count 10 grows to
    /// 20. A zero-length array doubles to 0, which is not above the hint 1, so it grows to 1.
    /// </summary>
    public virtual Int32 Add(Int32 value)
    {
      if (m_count == m_imp.Length)
      {
        Grow(1);
      }
      m_imp[m_count] = value;
      return m_count++;
    }

    /// <summary>
    /// Grow receives the total size needed: length 10, Count 8, a range of 15 gives 23; doubling
    /// gives 20, which is not above 23, so the new length is 23.
    /// </summary>
    public virtual void AddRange(Int32[] range)
    {
      if (range == null)
      {
        throw new ArgumentNullException("range");
      }
      Int32 num = m_count + range.Length;
      if (m_imp.Length < num)
      {
        Grow(num);
      }
      range.CopyTo(m_imp, m_count);
      m_count = num;
    }

    /// <summary>
    /// Capacity and the old values stay in the array; only the count drops to zero.
    /// </summary>
    public virtual void Clear()
    {
      m_count = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual Boolean Contains(Int32 value)
        { return IndexOf(value) >= 0; }

    private void Copy(Int32[] source,
                      Int32 sourceIndex,
                      Int32[] destination,
                      Int32 destinationIndex,
                      Int32 length)
    {
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    /// <summary>
    /// Only the live prefix is copied, so array needs index + Count slots.
    /// </summary>
    public virtual void CopyTo(Int32[] array, Int32 index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    internal Int32[] GetInternalArray()
    {
      return m_imp;
    }

    /// <summary>
    /// The new length is double the old one unless that is not above hint, in which case hint is
    /// used; the live elements are copied across.
    /// </summary>
    private void Grow(Int32 hint)
    {
      Int32 num = m_imp.Length << 1;
      if (num <= hint)
      {
        num = hint;
      }
      Int32[] newArray = new Int32[num];
      CopyTo(newArray, 0);
      m_imp = newArray;
    }

    void ICollection.CopyTo(Array array, Int32 index)
        { Array.Copy(m_imp, 0, array, index, m_count); }

    /// <summary>
    /// Any value that is not a boxed Int32, null included, becomes 0, so adding a string appends 0.
    /// </summary>
    Int32 IList.Add(Object value)
        { return Add(value is Int32 ? (Int32)value : 0); }

    [return: MarshalAs(UnmanagedType.U1)]
    Boolean IList.Contains(Object value)
        { return Contains(value is Int32 ? (Int32)value : 0); }

    Int32 IList.IndexOf(Object value)
        { return IndexOf(value is Int32 ? (Int32)value : 0); }

    void IList.Insert(Int32 index, Object value)
        { Insert(index, value is Int32 ? (Int32)value : 0); }

    void IList.Remove(Object value)
        { Remove(value is Int32 ? (Int32)value : 0); }

    Object IList.this[Int32 index]
    {
      get { return this[index]; }
      set { this[index] = value is Int32 ? (Int32)value : 0; }
    }

    /// <summary>
    /// Linear scan from the start that returns the first match; both an empty list and a miss give
    /// -1.
    /// </summary>
    public virtual Int32 IndexOf(Int32 value)
    {
      Int32 index = 0;
      if (0 < m_count)
      {
        Int32[] imp = m_imp;
        while (imp[index] != value)
        {
          if (++index >= m_count)
          {
            return -1;
          }
        }
        return index;
      }
      return -1;
    }

    /// <summary>
    /// index may equal Count, which appends. For [1,2,3] and Insert(1, 9), items 1..2 shift up to
    /// give [1,2,2,3], then slot 1 becomes 9: [1,9,2,3].
    /// </summary>
    public virtual void Insert(Int32 index, Int32 value)
    {
      if (index >= 0 && index <= m_count)
      {
        if (m_count == m_imp.Length)
        {
          Grow(1);
        }
        Int32[] imp = m_imp;
        Array.Copy(imp, index, imp, index + 1, m_count - index);
        m_imp[index] = value;
        ++m_count;
      }
      else
      {
        throw new ArgumentOutOfRangeException("index");
      }
    }

    /// <summary>
    /// Both null counts as equal, one null as unequal. Items differing by tolerance or more fail:
    /// with tolerance 1, 5 against 6 gives -1, which hits the -1 bound, so only exact matches pass.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean IsEqualTo(Int32Collection a, Int32Collection b, double tolerance)
    {
      if ((a == null) != (b == null))
      {
        return false;
      }
      // After the first check both are null or both are set, so this branch runs only when both
      // are non-null.
      if (a != null || b != null)
      {
        if (a.Count != b.Count)
        {
          return false;
        }
        for (Int32 i = 0; i < a.Count; i++)
        {
          double diff = a[i] - b[i];
          if (diff >= tolerance || diff <= -tolerance)
          {
            return false;
          }
        }
      }
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static Boolean IsEqualTo(Int32Collection a, Int32Collection b)
    {
      if ((a == null) != (b == null))
      {
        return false;
      }
      if (a != null || b != null)
      {
        if (a.Count != b.Count)
        {
          return false;
        }
        for (Int32 i = 0; i < a.Count; i++)
        {
          if (a[i] != b[i])
          {
            return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Only the first occurrence is removed, and a missing value is ignored.
    /// </summary>
    public virtual void Remove(Int32 value)
        { Int32 index = IndexOf(value); if (index >= 0) RemoveAt(index); }

    /// <summary>
    /// Later items shift down one place; the freed last slot keeps its old value but lies outside
    /// Count.
    /// </summary>
    public virtual void RemoveAt(Int32 index)
    {
      if (index >= 0 && index < m_count)
      {
        Int32[] imp = m_imp;
        Array.Copy(imp, index + 1, imp, index, m_count - index - 1);
        --m_count;
      }
      else
      {
        throw new ArgumentOutOfRangeException("index");
      }
    }

    /// <summary>
    /// A value below Count makes the copy throw, since Count items must fit.
    /// </summary>
    private void SetCapacity(Int32 value)
    {
      Int32[] newArray = new Int32[value];
      CopyTo(newArray, 0);
      m_imp = newArray;
    }

    /// <summary>
    /// Replaces storage without copying, under the same count rule as the internal constructor.
    /// </summary>
    internal void SetInternalArray(Int32[] value, Int32 count)
    {
      m_imp = value;
      m_count = count;
    }

    /// <summary>
    /// Returns a new array of exactly Count items, unaffected by later edits.
    /// </summary>
    public virtual Int32[] ToArray()
    {
      Int32 count = m_count;
      Int32[] array = new Int32[count];
      Array.Copy(m_imp, 0, array, 0, count);
      return array;
    }

    /// <summary>
    /// Capacity becomes Count; with Count 0 the array is empty and the next Add grows it to 1.
    /// </summary>
    public virtual void TrimToSize()
    {
      Int32[] newArray = new Int32[m_count];
      CopyTo(newArray, 0);
      m_imp = newArray;
    }
    public Int32 Capacity
    {
      get
      {
        return m_imp.Length;
      }
      // Setting the current capacity does nothing; a value below Count throws
      // ArgumentOutOfRangeException.
      set
      {
        Int32 count = m_count;
        if (value != m_imp.Length)
        {
          if (value < count)
          {
            throw new ArgumentOutOfRangeException("value");
          }
          Int32[] newArray = new Int32[value];
          CopyTo(newArray, 0);
          m_imp = newArray;
        }
      }
    }

    public virtual Int32 Count
        { get { return m_count; } }

    /// <summary>
    /// Bounds come from Count, not capacity, so spare slots can be neither read nor written.
    /// </summary>
    public Int32 this[Int32 index]
    {
      get
      {
        if (index >= 0 && index < m_count)
        {
          return m_imp[index];
        }
        else
        {
          throw new ArgumentOutOfRangeException("index");
        }
      }
      set
      {
        if (index >= 0 && index < m_count)
        {
          m_imp[index] = (Int32)value;
        }
        else
        {
          throw new ArgumentOutOfRangeException("index");
        }
      }
    }

    /// <summary>
    /// Returns the typed enumerator; the IEnumerable path routes through IEnumerable_GetEnumerator
    /// to this method, so an override here changes both.
    /// </summary>
    public virtual Int32CollectionEnumerator GetEnumerator()
        { return new Int32CollectionEnumerator(this); }

    public virtual Boolean IsFixedSize
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    public virtual Boolean IsReadOnly
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    public virtual Boolean IsSynchronized
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    public virtual Object SyncRoot
        { get { return this; } }

    IEnumerator IEnumerable.GetEnumerator()
        { return IEnumerable_GetEnumerator(); }

    public virtual IEnumerator IEnumerable_GetEnumerator()
        { return GetEnumerator(); }
    #endregion // Public methods

    #region Private fields
    private int[] m_imp;
    private int m_count;
    /// <summary>
    /// Starting length used by the parameterless constructor.
    /// </summary>
    public const int DefaultSize = 10; // 0xA
    #endregion // Private fields
  }
}
