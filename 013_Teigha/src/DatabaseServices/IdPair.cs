/*
 * Holds one entry of an ObjectId mapping between databases: a key, a value and three flags.
 * IdMapping and ObjectIdCollection are thin wrappers over an unmanaged object. They reach it by
 * casting UnmanagedObject to a typed pointer, and autoDelete is handed to the base class.
 * ObjectIdEnumerator keeps a cursor into an ObjectIdCollection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {

/// <summary>Хранит сопоставление ObjectId от одного DB до другого.
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 8)]
[global::Teigha.Runtime.Wrapper("OdDbIdPair")]
public struct IdPair
{
    /// <summary>
    /// The explicit layout fixes each field's byte offset: two 8-byte ids at 0 and 8, then one byte
    /// per flag. Changing an offset changes the memory layout, not just the order.
    /// </summary>
    [FieldOffset(0)]
    internal ObjectId m_Key;

    [FieldOffset(8)]
    internal ObjectId m_Value;

    [FieldOffset(16)]
    internal bool m_IsCloned;

    [FieldOffset(17)]
    internal bool m_IsOwnerXlated;

    [FieldOffset(18)]
    internal bool m_IsPrimary;

    /// <summary>Заполнение структуры определеннными значениями..
    ///
    /// <para>Corresponds to C++ function:  OdDbIdPair::OdDbIdPair(OdDbObjectId, OdDbObjectId, bool, bool, bool)</para>
    /// </summary>
    public IdPair(ObjectId key, ObjectId value, bool isCloned, bool isPrimary, bool isOwnerTranslated) {
      // Parameters come as isCloned, isPrimary, isOwnerTranslated, but in memory IsPrimary sits at
      // offset 18, after IsOwnerTranslated at 17.
      m_Key = key;
      m_Value = value;
      m_IsCloned = isCloned;
      m_IsPrimary = isPrimary;
      m_IsOwnerXlated = isOwnerTranslated;
    }

    /// <summary>Вычисляет хэш код для данного экземпляра.
    ///
    /// <para>Corresponds to C++ type:  override int GetHashCode();</para>
    /// </summary>
    public override int GetHashCode() {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(IdPair a, IdPair b) {
      // Two pairs are equal only when all five fields match. Pairs with the same key and value but
      // different flags are not equal.
      return a.m_Key == b.m_Key && a.m_Value == b.m_Value && a.m_IsCloned == b.m_IsCloned && a.m_IsPrimary == b.m_IsPrimary && a.m_IsOwnerXlated == b.m_IsOwnerXlated;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(IdPair a, IdPair b) {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider) {
      // Prints the key and value, then IsCloned, IsPrimary and IsOwnerTranslated in that order.
      // The last two are both labelled t, so they are told apart only by position.
      return string.Format(provider, "({0},{1})(c={2},t={3},t={4})", m_Key, m_Value, m_IsCloned, m_IsPrimary, m_IsOwnerXlated);
    }

    public override string ToString() {
      // A null provider makes string.Format use the current culture.
      return ToString((IFormatProvider)null);
    }

    public ObjectId Key => m_Key;

    public ObjectId Value => m_Value;

    public bool IsCloned => m_IsCloned;

    public bool IsPrimary => m_IsPrimary;

    public bool IsOwnerTranslated => m_IsOwnerXlated;
  }

  /// <summary>Инкапсулирует ObjectId-сопоставления первоначального и NewDatabase.
  /// OdDbIdMapping::CurrMapping() возвращает IdMapping, которое содержит
  /// текущее сопоставление.
  /// </summary>
  [global::Teigha.Runtime.Wrapper("OdDbIdMapping")]
  public sealed partial class IdMapping : RXObject, IEnumerable
  {
    internal unsafe OdDbIdMapping* GetImpObj() {
      return (OdDbIdMapping*)(void*)UnmanagedObject;
    }

    internal IdMapping(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  internal sealed partial class ObjectIdEnumerator : IEnumerator
  {
    private ObjectIdCollection m_col;
    /// <summary>
    /// -1 means "before the first element", so a fresh or Reset enumerator has no current item
    /// until it is advanced.
    /// </summary>
    private int m_i;

    public ObjectIdEnumerator(ObjectIdCollection col) {
      m_col = col;
      m_i = -1;
    }

    public void Reset() {
      m_i = -1;
    }
  }

  /// <summary>Эта коллекция хранит отдельные ObjectId-объекты.
  /// </summary>
  [global::Teigha.Runtime.Wrapper("OdDbObjectIdArray")]
  public sealed partial class ObjectIdCollection : DisposableWrapper, IList, ICollection, IEnumerable
  {
    internal unsafe ObjectIdArrayImpl* GetImpObj() {
      return (ObjectIdArrayImpl*)(void*)UnmanagedObject;
    }

    internal ObjectIdCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The null check makes disposal of a wrapper that has no unmanaged array do nothing.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject() {
      ObjectIdArrayImpl* impObj = GetImpObj();
      if (impObj != null)
      {
        ObjectIdArrayImpl.delete(impObj);
      }
    }

    bool IList.IsFixedSize => false;

    bool IList.IsReadOnly => false;

    bool ICollection.IsSynchronized => false;

    object ICollection.SyncRoot => this;

    /// <summary>
    /// Element i is written to array[index + i], so the target must have Count free slots starting
    /// at index.
    /// </summary>
    unsafe void ICollection.CopyTo(Array array, int index) {
      ObjectIdArrayImpl* impObj = GetImpObj();
      for (int i = 0; i < ((ICollection)this).Count; i++)
      {
        impObj->getPtrAt((uint)i);
        impObj->getPtr();
        ObjectId value = new ObjectId((long)(uint)i * 8L + *(long*)impObj);
        array.SetValue(value, i + index);
      }
    }

    object IList.this[int index] {
      get {
        return this[index];
      }
      set {
        // The cast throws InvalidCastException when the value is not an ObjectId.
        this[index] = (ObjectId)value;
      }
    }
  }
}
