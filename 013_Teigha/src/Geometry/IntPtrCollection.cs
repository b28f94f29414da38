/*
 * Keeps IntPtr values in a growable array where only the first m_count slots are live. Grow
 * doubles the array or jumps to a larger requested size, Insert and RemoveAt move the tail with
 * Array.Copy, and Capacity or TrimToSize reallocate and copy. The typed members hold the logic;
 * the explicit IList members unbox their object argument and forward to them. The internal
 * constructor and SetInternalArray take a caller's array as storage without copying, and
 * GetInternalArray hands that same array back, so all three share one buffer.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
namespace Teigha.Geometry {
[Wrapper("OdGeIntPtrArray")]
public partial class IntPtrCollection : IList {
  public const int DefaultSize = 10;
  /// <summary>
  /// Count of live entries; Clear resets only this, leaving old pointers in the array.
  /// </summary>
  private int m_count;
  private IntPtr[] m_imp;
  public IntPtrCollection(int capacity) {
    m_imp = new IntPtr[capacity];
  }
  public IntPtrCollection(IntPtr[] values) {
    IntPtr[] array;
    int num = values.Length;
    // Allocates exactly values.Length slots, so the first Add afterwards triggers Grow.
    m_imp = array = new IntPtr[num];
    m_count = num;
    values.CopyTo(array, 0);
  }
  public IntPtrCollection() {
    m_imp = new IntPtr[DefaultSize];
  }
  internal IntPtrCollection(IntPtr[] values, int count) {
    // Stores the array reference itself; later writes through either side are visible to both.
    m_imp = values;
    m_count = count;
  }
  public virtual int Add(IntPtr value) {
    if (m_count == m_imp.Length) {
      Grow(1);
    }
    m_imp[m_count] = value;
    return m_count++;
  }
  public virtual void AddRange(IntPtr[] range) {
    if (range == null) {
      throw new ArgumentNullException("range");
    }
    // Required size passed to Grow when space runs short; Grow picks the larger of twice the
    // current length and this value.
    int num = m_count + range.Length;
    if (m_imp.Length < num) {
      Grow(num);
    }
    range.CopyTo(m_imp, m_count);
    m_count = num;
  }
  public virtual void Clear() {
    m_count = 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool Contains(IntPtr value) {
    return IndexOf(value) >= 0;
  }
  private void Copy(IntPtr[] source, int sourceIndex, IntPtr[] destination, int destinationIndex, int length) {
    Array.Copy(source, sourceIndex, destination, destinationIndex, length);
  }
  public virtual void CopyTo(IntPtr[] array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  internal IntPtr[] GetInternalArray() {
    return m_imp;
  }
  private void Grow(int hint) {
    int num = m_imp.Length << 1;
    // Example: length 10 doubles to 20; with hint 1 the result is 20, with hint 25 it is 25.
    int hint2 = ((num <= hint) ? hint : num);
    IntPtr[] array = new IntPtr[hint2];
    CopyTo(array, 0);
    m_imp = array;
  }
  void ICollection.CopyTo(Array array, int index) {
    Array.Copy(m_imp, 0, array, index, m_count);
  }
  object IList.this[int index] {
    get {
      return this[index];
    }
    set {
      // Values that are not IntPtr, including null, are stored as IntPtr.Zero.
      IntPtr num = ((value is IntPtr) ? ((IntPtr)value) : IntPtr.Zero);
      this[index] = num;
    }
  }
  /// <summary>
  /// Direct unboxing: a null argument throws NullReferenceException and any other non-IntPtr type
  /// throws InvalidCastException.
  /// </summary>
  int IList.Add(object value) => Add((IntPtr)value);

  bool IList.Contains(object value) => Contains((IntPtr)value);

  int IList.IndexOf(object value) => IndexOf((IntPtr)value);

  void IList.Insert(int index, object value) => Insert(index, (IntPtr)value);

  void IList.Remove(object value) => Remove((IntPtr)value);

  public virtual int IndexOf(IntPtr value) {
    int num = 0;
    int num2 = m_count;
    if (0 < num2) {
      IntPtr[] imp = m_imp;
      // Compares pointer values with ==, returning the first matching index or -1; an empty
      // collection returns -1 without touching the array.
      while (!(imp[num] == value)) {
        num = (num + 1);
        if (num >= num2) {
          return -1;
        }
      }
      return num;
    }
    return -1;
  }
  public virtual void Insert(int index, IntPtr value) {
    if (index >= 0) {
      int num = m_count;
      if (index <= num) {
        if (num == m_imp.Length) {
          Grow(1);
        }
        IntPtr[] imp = m_imp;
        // Moves Count-index items right by one; when index equals Count the length is zero and the
        // value is simply appended.
        Array.Copy(imp, index, imp, (index + 1), (m_count - index));
        m_imp[index] = value;
        m_count = (m_count + 1);
        return;
      }
    }
    throw new ArgumentOutOfRangeException("index");
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsEqualTo(IntPtrCollection a, IntPtrCollection b, double tolerance) {
    // Exactly one null gives false; both null gives true.
    if ((a == null) != (b == null)) {
      return false;
    }
    if (a != null || b != null) {
      if (a.Count != b.Count) {
        return false;
      }
      for (int i = 0; i < a.Count; i++) {
        IntPtr obj = b[i];
        if (a[i] != obj) {
          return false;
        }
      }
    }
    return true;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsEqualTo(IntPtrCollection a, IntPtrCollection b) {
    if ((a == null) != (b == null)) {
      return false;
    }
    if (a != null || b != null) {
      if (a.Count != b.Count) {
        return false;
      }
      for (int i = 0; i < a.Count; i++) {
        // Compares element by element with ==, stopping at the first mismatch.
        IntPtr obj = b[i];
        if (a[i] != obj) {
          return false;
        }
      }
    }
    return true;
  }
  public virtual void Remove(IntPtr value) {
    int index = IndexOf(value);
    if (index >= 0) {
      RemoveAt(index);
    }
  }
  public virtual void RemoveAt(int index) {
    if (index >= 0) {
      int num = m_count;
      if (index < num) {
        IntPtr[] imp = m_imp;
        // Copies Count-index-1 items left over the removed slot; removing the last item copies
        // nothing and only lowers Count.
        Array.Copy(imp, (index + 1), imp, index, (num - index - 1));
        m_count = (m_count - 1);
        return;
      }
    }
    throw new ArgumentOutOfRangeException("index");
  }
  private void SetCapacity(int value) {
    IntPtr[] array = new IntPtr[value];
    CopyTo(array, 0);
    m_imp = array;
  }
  internal void SetInternalArray(IntPtr[] value, int count) {
    m_imp = value;
    m_count = count;
  }
  public virtual IntPtr[] ToArray() {
    int num = m_count;
    IntPtr[] array = new IntPtr[num];
    Array.Copy(m_imp, 0, array, 0, num);
    return array;
  }
  public virtual void TrimToSize() {
    // Allocates exactly Count slots; on an empty collection that is a zero-length array, and the
    // next Add then grows it to one slot.
    IntPtr[] array = new IntPtr[m_count];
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
      // Capacity may never fall below Count; an equal value leaves the array untouched.
      if (value < m_count) {
        throw new ArgumentOutOfRangeException("value");
      }
      IntPtr[] array = new IntPtr[value];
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
  public IntPtr this[int index] {
    get {
      // Indices at or beyond Count throw even when the array has room there.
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
      return this;
    }
  }
  public virtual IntPtrCollectionEnumerator GetEnumerator() {
    return new IntPtrCollectionEnumerator(this);
  }
  public virtual IEnumerator IEnumerable_GetEnumerator() {
    return GetEnumerator();
  }
  /// <summary>
  /// Routes through the virtual IEnumerable_GetEnumerator and then GetEnumerator, which builds an
  /// IntPtrCollectionEnumerator over this instance.
  /// </summary>
  IEnumerator IEnumerable.GetEnumerator() {
    return IEnumerable_GetEnumerator();
  }
}
}
