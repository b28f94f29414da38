/*
 * Stores doubles in a growable array where only the first m_count slots are live items, and
 * exposes them through typed members and the non-generic IList interface. Add, AddRange and Insert
 * call Grow when the array is full, Insert and RemoveAt shift the tail with Array.Copy, and
 * Capacity and TrimToSize reallocate and copy. The explicit IList members convert their object
 * argument and forward to the typed overloads, which hold all the logic. The internal constructor
 * and SetInternalArray take a caller's array as storage without copying, so that array and this
 * collection then change together.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
namespace Teigha.Geometry {
[Wrapper("OdGeDoubleArray")]
public class DoubleCollection : IList {
  /// <summary>
  /// Initial array length used by the parameterless constructor.
  /// </summary>
  public const int DefaultSize = 10;
  /// <summary>
  /// Number of live items; slots from here to the end of m_imp hold stale or default values.
  /// </summary>
  private int m_count;
  private double[] m_imp;
  public DoubleCollection(int capacity) {
    m_imp = new double[capacity];
  }
  public DoubleCollection(double[] values) {
    double[] array;
    int num = values.Length;
    // Copies the input, so later changes to values do not reach this collection; a null values
    // throws on values.Length.
    m_imp = array = new double[num];
    m_count = num;
    values.CopyTo(array, 0);
  }
  public DoubleCollection() {
    m_imp = new double[DefaultSize];
  }
  internal DoubleCollection(double[] values, int count) {
    // Adopts the given array as storage without copying; count must not exceed values.Length.
    m_imp = values;
    m_count = count;
  }
  public virtual int Add(double value) {
    if (m_count == m_imp.Length) {
      Grow(1);
    }
    m_imp[m_count] = value;
    // Returns the index the value was stored at, then advances the count.
    return m_count++;
  }
  public virtual void AddRange(double[] range) {
    if (range == null) {
      throw new ArgumentNullException("range");
    }
    // Example: capacity 10, count 8 and a range of 5 give 13, and Grow doubles to 20, which covers
    // it; a range of 30 gives 38, above the doubled 20, so Grow allocates exactly 38.
    int num = m_count + range.Length;
    if (m_imp.Length < num) {
      Grow(num);
    }
    range.CopyTo(m_imp, m_count);
    m_count = num;
  }
  public virtual void Clear() {
    // Only resets the count; old values stay in the array until overwritten.
    m_count = 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool Contains(double value) {
    return IndexOf(value) >= 0;
  }
  private void Copy(double[] source, int sourceIndex, double[] destination, int destinationIndex, int length) {
    Array.Copy(source, sourceIndex, destination, destinationIndex, length);
  }
  public virtual void CopyTo(double[] array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  internal double[] GetInternalArray() {
    return m_imp;
  }
  private void Grow(int hint) {
    // Doubles the current length, or uses hint when that is larger; with length 0 doubling gives
    // 0, so Add's hint of 1 still yields a one-slot array.
    int num = m_imp.Length << 1;
    int hint2 = ((num <= hint) ? hint : num);
    double[] array = new double[hint2];
    CopyTo(array, 0);
    m_imp = array;
  }
  void ICollection.CopyTo(Array array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  int IList.Add(object value) {
    // Any argument that is not a boxed double, including null or a boxed int, is treated as 0.0.
    double value2 = ((value is double) ? ((double)value) : 0.0);
    return Add(value2);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  bool IList.Contains(object value) {
    double value2 = ((value is double) ? ((double)value) : 0.0);
    return Contains(value2);
  }
  int IList.IndexOf(object value) {
    double value2 = ((value is double) ? ((double)value) : 0.0);
    return IndexOf(value2);
  }
  void IList.Insert(int index, object value) {
    double value2 = ((value is double) ? ((double)value) : 0.0);
    Insert(index, value2);
  }
  void IList.Remove(object value) {
    double value2 = ((value is double) ? ((double)value) : 0.0);
    Remove(value2);
  }
  object IList.this[int index] {
    get {
      return this[index];
    }
    set {
      double num = ((value is double) ? ((double)value) : 0.0);
      this[index] = num;
    }
  }
  public virtual int IndexOf(double value) {
    int num = 0;
    int num2 = m_count;
    if (0 < num2) {
      double[] imp = m_imp;
      // Linear scan from index 0 using exact ==, so NaN is never found and -0.0 matches 0.0.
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
  public virtual void Insert(int index, double value) {
    if (index >= 0) {
      int num = m_count;
      // index equal to Count is allowed and appends at the end.
      if (index <= num) {
        if (num == m_imp.Length) {
          Grow(1);
        }
        double[] imp = m_imp;
        // Shifts items index through Count-1 one slot right to open a gap; Grow must run first so
        // the last shifted item has room.
        Array.Copy(imp, index, imp, (index + 1), (m_count - index));
        m_imp[index] = value;
        m_count = (m_count + 1);
        return;
      }
    }
    throw new ArgumentOutOfRangeException("index");
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance) {
    // Returns false when exactly one side is null; when both are null the next block is skipped
    // and the result is true.
    if ((a == null) != (b == null)) {
      return false;
    }
    if (a != null || b != null) {
      if (a.Count != b.Count) {
        return false;
      }
      for (int i = 0; i < a.Count; i++) {
        double num = a[i] - b[i];
        // Each pair must differ by at most tolerance in either direction; for example 1.0 and 1.05
        // with tolerance 0.1 give -0.05 and pass.
        if (num > tolerance || num < -tolerance) {
          return false;
        }
      }
    }
    return true;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b) {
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
  public virtual void Remove(double value) {
    int index = IndexOf(value);
    if (index >= 0) {
      RemoveAt(index);
    }
  }
  public virtual void RemoveAt(int index) {
    if (index >= 0) {
      int num = m_count;
      if (index < num) {
        double[] imp = m_imp;
        // Shifts the items after index one slot left; the old last slot keeps its value but falls
        // outside Count.
        Array.Copy(imp, (index + 1), imp, index, (num - index - 1));
        m_count = (m_count - 1);
        return;
      }
    }
    throw new ArgumentOutOfRangeException("index");
  }
  private void SetCapacity(int value) {
    double[] array = new double[value];
    CopyTo(array, 0);
    m_imp = array;
  }
  internal void SetInternalArray(double[] value, int count) {
    m_imp = value;
    m_count = count;
  }
  public virtual double[] ToArray() {
    int num = m_count;
    double[] array = new double[num];
    Array.Copy(m_imp, 0, array, 0, num);
    return array;
  }
  public virtual void TrimToSize() {
    double[] array = new double[m_count];
    CopyTo(array, 0);
    m_imp = array;
  }
  public int Capacity {
    get {
      return m_imp.Length;
    }
    set {
      if (value == m_imp.Length) {
        return;
      }
      // Shrinking below the live count is rejected; setting the current length returns without
      // reallocating.
      if (value < m_count) {
        throw new ArgumentOutOfRangeException("value");
      }
      double[] array = new double[value];
      CopyTo(array, 0);
      m_imp = array;
    }
  }
  public virtual int Count {
    get {
      return m_count;
    }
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
  public double this[int index] {
    get {
      // Bounds are checked against Count, not array length, so spare capacity is never readable.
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
      // Returns the collection itself; IsSynchronized is false, so callers sharing it across
      // threads must lock on this object.
      return this;
    }
  }
  public virtual DoubleCollectionEnumerator GetEnumerator() {
    return new DoubleCollectionEnumerator(this);
  }
  public virtual IEnumerator IEnumerable_GetEnumerator() {
    return GetEnumerator();
  }
  /// <summary>
  /// Goes through the virtual IEnumerable_GetEnumerator, so a subclass overriding it also changes
  /// non-generic enumeration.
  /// </summary>
  IEnumerator IEnumerable.GetEnumerator() {
    return IEnumerable_GetEnumerator();
  }
}
}
