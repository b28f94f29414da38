/*
 * Holds ints in an array whose leading m_count slots are the live items, growing it by doubling or
 * to a requested size when Add, AddRange or Insert run out of room. The growth test and Grow read
 * the virtual Capacity property instead of the array length, so a subclass overriding Capacity
 * changes when and how far the array grows. Explicit IList members convert their object argument
 * and call the typed overloads. The internal constructor, GetInternalArray and SetInternalArray
 * share the raw array with internal callers instead of copying it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
namespace Teigha.Geometry {
[Wrapper("OdGeIntArray")]
public class IntegerCollection : IList {
  public const int DefaultSize = 10;
  private int m_count;
  private int[] m_imp;
  /// <summary>
  /// Uses the passed array as storage directly; count must not exceed its length.
  /// </summary>
  internal IntegerCollection(int[] values, int count) {
    m_imp = values;
    m_count = count;
  }
  public IntegerCollection(int capacity) {
    m_imp = new int[capacity];
  }
  public IntegerCollection(int[] values) {
    int[] array;
    int num = values.Length;
    // Copies the input into a new array sized exactly to it, so the collection starts full and the
    // next Add grows it.
    m_imp = array = new int[num];
    m_count = num;
    values.CopyTo(array, 0);
  }
  public IntegerCollection() {
    m_imp = new int[DefaultSize];
  }
  public virtual int Capacity {
    get {
      return m_imp.Length;
    }
    set {
      if (value == m_imp.Length) {
        return;
      }
      // Rejects a capacity below the live count; setting the current value returns without
      // reallocating.
      if (value < m_count) {
        throw new ArgumentOutOfRangeException("value");
      }
      int[] array = new int[value];
      CopyTo(array, 0);
      m_imp = array;
    }
  }
  public virtual int Count {
    get {
      return m_count;
    }
  }
  public virtual void Clear() {
    // Resets only the count; stored ints remain in the array.
    m_count = 0;
  }
  public virtual int Add(int value) {
    // Reads the virtual Capacity rather than m_imp.Length to decide when to grow.
    if (m_count == Capacity) {
      Grow(1);
    }
    m_imp[m_count] = value;
    return m_count++;
  }
  public virtual void AddRange(int[] range) {
    if (range == null) {
      throw new ArgumentNullException("range");
    }
    // Example: count 7, capacity 10 and a range of 2 give 9, which fits, so there is no growth; a
    // range of 4 gives 11 and Grow yields 20.
    int num = m_count + range.Length;
    if (Capacity < num) {
      Grow(num);
    }
    range.CopyTo(m_imp, m_count);
    m_count = num;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool Contains(int value) {
    return IndexOf(value) >= 0;
  }
  private void Copy(int[] source, int sourceIndex, int[] destination, int destinationIndex, int length) {
    Array.Copy(source, sourceIndex, destination, destinationIndex, length);
  }
  public virtual void CopyTo(int[] array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  public virtual IntegerCollectionEnumerator GetEnumerator() {
    return new IntegerCollectionEnumerator(this);
  }
  internal int[] GetInternalArray() {
    return m_imp;
  }
  private void Grow(int hint) {
    int num = Capacity << 1;
    // Takes the larger of double the capacity and hint; from capacity 0 with hint 1 the new length
    // is 1.
    int hint2 = ((num <= hint) ? hint : num);
    int[] array = new int[hint2];
    CopyTo(array, 0);
    m_imp = array;
  }
  void ICollection.CopyTo(Array array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
  int IList.Add(object value) {
    // A null or non-int argument, such as a boxed long, is treated as 0.
    int value2 = ((value is int) ? ((int)value) : 0);
    return Add(value2);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  bool IList.Contains(object value) {
    int value2 = ((value is int) ? ((int)value) : 0);
    return Contains(value2);
  }
  int IList.IndexOf(object value) {
    int value2 = ((value is int) ? ((int)value) : 0);
    return IndexOf(value2);
  }
  void IList.Insert(int index, object value) {
    int value2 = ((value is int) ? ((int)value) : 0);
    Insert(index, value2);
  }
  void IList.Remove(object value) {
    int value2 = ((value is int) ? ((int)value) : 0);
    Remove(value2);
  }
  object IList.this[int index] {
    get {
      return this[index];
    }
    set {
      int num = ((value is int) ? ((int)value) : 0);
      this[index] = num;
    }
  }
  public virtual int IndexOf(int value) {
    int num = 0;
    int num2 = m_count;
    if (0 < num2) {
      int[] imp = m_imp;
      // Linear search returning the first index with an equal value, or -1 when absent or when the
      // collection is empty.
      while (imp[num] != value) {
        num = (num + 1);
        if (num >= num2) {
          return -1;
        }
      }
      return num;
    }
    return -1;
  }
  public virtual void Insert(int index, int value) {
    // Accepts index from 0 through Count inclusive; Count appends.
    if (index >= 0 && index <= m_count) {
      if (m_count == Capacity) {
        Grow(1);
      }
      int[] imp = m_imp;
      // Opens a gap at index by moving the tail one slot right, after Grow has ensured room.
      Array.Copy(imp, index, imp, (index + 1), (m_count - index));
      m_imp[index] = value;
      m_count++;
      return;
    }
    throw new ArgumentOutOfRangeException("index");
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsEqualTo(IntegerCollection a, IntegerCollection b) {
    // Different null-ness gives false; two nulls skip the loop and give true.
    if ((a == null) != (b == null)) {
      return false;
    }
    if (a != null || b != null) {
      if (a.Count != b.Count) {
        return false;
      }
      for (int i = 0; i < a.Count; i++) {
        if (a[i] != b[i]) {
          return false;
        }
      }
    }
    return true;
  }
  public virtual void Remove(int value) {
    int index = IndexOf(value);
    if (index >= 0) {
      RemoveAt(index);
    }
  }
  public virtual void RemoveAt(int index) {
    if (index >= 0) {
      int num = m_count;
      if (index < num) {
        int[] imp = m_imp;
        // Closes the gap by moving the items after index one slot left; Count then drops by one.
        Array.Copy(imp, (index + 1), imp, index, (num - index - 1));
        m_count = (m_count - 1);
        return;
      }
    }
    throw new ArgumentOutOfRangeException("index");
  }
  private void SetCapacity(int value) {
    int[] array = new int[value];
    CopyTo(array, 0);
    m_imp = array;
  }
  internal void SetInternalArray(int[] value, int count) {
    m_imp = value;
    m_count = count;
  }
  public virtual int[] ToArray() {
    int num = m_count;
    int[] array = new int[num];
    Array.Copy(m_imp, 0, array, 0, num);
    return array;
  }
  public virtual void TrimToSize() {
    // Shrinks storage to exactly Count slots; an empty collection ends with a zero-length array.
    int[] array = new int[m_count];
    CopyTo(array, 0);
    m_imp = array;
  }
  public virtual bool IsFixedSize {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      return false;
    }
  }
  public virtual bool IsReadOnly {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      return false;
    }
  }
  public virtual bool IsSynchronized {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      return false;
    }
  }
  public virtual int this[int index] {
    get {
      // Checks against Count, so slots reserved by capacity but not filled stay hidden.
      if (index >= 0 && index < m_count) {
        return m_imp[index];
      }
      throw new ArgumentOutOfRangeException("index");
    }
    set {
      if (index >= 0 && index < m_count) {
        m_imp[index] = value;
        return;
      }
      throw new ArgumentOutOfRangeException("index");
    }
  }
  public virtual object SyncRoot {
    get {
      // Returns this collection as the lock object for callers; IsSynchronized reports false.
      return this;
    }
  }
}
}
