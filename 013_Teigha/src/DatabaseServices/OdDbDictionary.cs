/*
 * Gives the native dictionary a managed shape that fits System.Collections. DBDictionaryEntry
 * pairs a string key with an ObjectId and converts both ways to DictionaryEntry.
 * DbDictionaryEnumerator adapts a native iterator to IDictionaryEnumerator. DBDictionary
 * implements IDictionary by routing each explicit interface member through a protected virtual
 * method to its own GetAt, SetAt, Contains, Remove and GetEnumerator. The dictionary carries a
 * skip-deleted flag, on by default, which IncludingErased turns off on a copy. Keys, Values and
 * CopyTo each walk a fresh enumerator from the start.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This is a mutable value type with public fields, so changing Key or Value on a copy leaves the
  /// original entry untouched.
  /// </summary>
  [Serializable()]
  public struct DBDictionaryEntry
  {
    public DBDictionaryEntry(string key, ObjectId value)
    {
      m_key   = key;
      m_value = value;
    }

    /// <summary>
    /// The ObjectId is boxed into DictionaryEntry.Value, and the key goes in as a string.
    /// </summary>
    public static explicit operator System.Collections.DictionaryEntry(DBDictionaryEntry entry)
    {
      System.Collections.DictionaryEntry result = new System.Collections.DictionaryEntry(entry.m_key, (ObjectId)entry.m_value);
      return result;
    }

    /// <summary>
    /// The unboxing casts throw InvalidCastException when Value is not an ObjectId or Key is not a
    /// string. A null Value throws NullReferenceException, while a null Key passes through.
    /// </summary>
    public static explicit operator DBDictionaryEntry(System.Collections.DictionaryEntry entry)
    {
      // Declared without new; both fields are assigned before return, which C# requires before a
      // struct local can be used.
      DBDictionaryEntry result;
      result.m_value  = (ObjectId)entry.Value;
      result.m_key    = (string)entry.Key;
      return result;
    }

    /// <summary>
    /// Produces "(key,value)" with the ObjectId formatted by its own ToString. A null provider, as
    /// the parameterless overload passes, falls back to the current culture.
    /// </summary>
    public string ToString( IFormatProvider provider)
    {
       return string.Format(provider, "({0},{1})", m_key, m_value);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public string Key
    {
      get
      {
        return m_key;
      }
      set
      {
        m_key = value;
      }
    }

    public ObjectId Value
    {
      get
      {
        return m_value;
      }
      set
      {
        m_value = value;
      }
    }

    public string m_key;

    public ObjectId m_value; 
  }

  /// <summary>
  /// Managed representation of the OdDbDictionaryIterator class.
  /// </summary>
  [Wrapper("OdDbDictionaryIterator")]
  public partial class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator
  {
    internal unsafe OdDbDictionaryIterator* GetImpObj()
    {
      return (OdDbDictionaryIterator*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    internal DbDictionaryEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        m_bBeforeFirst  = true;
        m_bSkipDeleted  = skipDeleted;
      }
      catch
      {
        Dispose(true);
        throw;
      }
    }
    #endregion

    bool m_bBeforeFirst;
    bool m_bSkipDeleted;

    /// <summary>
    /// Always throws InvalidOperationException; to iterate again, ask the dictionary for a new
    /// enumerator.
    /// </summary>
    public virtual void Reset()
    {
      throw new System.InvalidOperationException();
    }

    /// <summary>
    /// Builds a new entry from Key and Value on each read, so it always reflects the iterator's
    /// current position.
    /// </summary>
    public DBDictionaryEntry Current
    {
      get {
        DBDictionaryEntry de;
        de.m_key   = this.Key;
        de.m_value = this.Value;
        return de;
      }
    }

    public DBDictionaryEntry Entry
    {
      get {
        return this.Current;
      }
    }


    /// <summary>
    /// Uses the explicit conversion above, so the ObjectId arrives boxed in DictionaryEntry.Value.
    /// </summary>
    System.Collections.DictionaryEntry System.Collections.IDictionaryEnumerator.Entry
    {
      get {
        return (System.Collections.DictionaryEntry)this.Entry;
      }
    }

    object System.Collections.IDictionaryEnumerator.Key
    {
      get {
        return this.Key;
      }
    }

    object System.Collections.IDictionaryEnumerator.Value
    {
      get {
        return this.Value;
      }
    }

    /// <summary>
    /// The non-generic Current boxes the DBDictionaryEntry struct; callers must unbox it to the
    /// struct type, not to DictionaryEntry.
    /// </summary>
    object System.Collections.IEnumerator.Current
    {
      get {
        return this.Current;
      }
    }
  }

  /// <summary>
  /// Managed representation of the AcDbDictionary class.
  /// </summary>
  [Wrapper("AcDbDictionary")]
  public partial class DBDictionary : DBObject, IDictionary
  {
    internal unsafe OdDbDictionary* GetImpObj()
    {
      return (OdDbDictionary*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    /// <summary>
    /// Skipping erased entries is the default for every dictionary wrapper built here;
    /// IncludingErased is the way to turn it off.
    /// </summary>
    protected internal DBDictionary(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
      try
      {
        m_bSkipDeleted = true;
      }
      catch
      {
        Dispose(true);
        throw;
      }
    }
    #endregion

    /// <summary>
    /// The typed overload shares the array walk in ICollection_CopyTo.
    /// </summary>
    public void CopyTo(DBDictionaryEntry[] copy, int index)
    {
      this.ICollection_CopyTo(copy, index);
    }

    /// <summary>
    /// Returns a new wrapper over the same native dictionary with the skip-deleted flag cleared;
    /// the wrapper it was read from keeps skipping.
    /// </summary>
    public DBDictionary IncludingErased
    {
      get
      {
        DBDictionary result  = this.Copy();
        result.m_bSkipDeleted = false;
        return result;
      }
    }

    /// <summary>
    /// The setter casts to DBObject, so a value of any other type throws InvalidCastException,
    /// while null passes through to SetAt.
    /// </summary>
    public object this[string key]
    {
      get
      {
        return GetAt(key);
      }
      set
      {
        SetAt(key, (DBObject)value);
      }
    }

    /// <summary>
    /// Virtual so that derived dictionary wrappers can return their own type. The new wrapper is
    /// made by RXObject.Create on the same pointer with autoDelete true.
    /// </summary>
    protected virtual unsafe DBDictionary Copy()
    {
      IntPtr unmanagedPointer = new IntPtr(GetImpObj());
      DBDictionary obj = (DBDictionary)RXObject.Create(unmanagedPointer, true);
      obj.m_bSkipDeleted = m_bSkipDeleted;
      return obj;
    }
    #region IEnumerable Members

    new protected virtual IEnumerator IEnumerable_GetEnumerator()
    {
      return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }

    #endregion

    #region ICollection Members

    /// <summary>
    /// These protected values back the explicit ICollection and IDictionary members below: the
    /// dictionary reports itself as growable, writable and not synchronized.
    /// </summary>
    protected bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    protected bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    protected bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Returns this wrapper. Separate wrappers over one native dictionary, such as the one from
    /// IncludingErased, therefore give different lock objects.
    /// </summary>
    protected object SyncRoot
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Copies entries into arr starting at index until the enumerator runs out or the array is
    /// full. Entries that do not fit are not copied, and no exception is raised. For example, with
    /// 5 entries, an array of length 4 and index 2, the first two entries land in slots 2 and 3 and
    /// the loop stops. An empty dictionary writes nothing. A negative index makes SetValue throw.
    /// </summary>
    new protected virtual void ICollection_CopyTo(Array arr, int index)
    {
      using (DbDictionaryEnumerator en = this.GetEnumerator())
      if (en.MoveNext())
        while (index < arr.Length)
        {
          DBDictionaryEntry entry = en.Entry;
          arr.SetValue(entry, index);
          index++;
          // The enumerator advances only after a store, so the while condition checks for room
          // before each further write.
          if (!en.MoveNext())
            break;
        }
    }

    void System.Collections.ICollection.CopyTo(Array arr, int index)
    {
      this.ICollection_CopyTo(arr, index);
    }

    bool System.Collections.ICollection.IsSynchronized
    {
      get
      {
        return this.IsSynchronized;
      }
    }

    object System.Collections.ICollection.SyncRoot
    {
      get
      {
        return this.SyncRoot;
      }
    }

    #endregion

    #region IDictionary Members

    /// <summary>
    /// The key is cast to string and the value to DBObject before going to SetAt; other types throw
    /// InvalidCastException.
    /// </summary>
    protected virtual void IDictionary_Add(object key, object value)
    {
      this.SetAt((string)key, (DBObject)value);
    }

    void System.Collections.IDictionary.Add(object key, object value)
    {
      this.IDictionary_Add(key, value);
    }

    /// <summary>
    /// Clearing is not offered through IDictionary; it always throws NotSupportedException.
    /// </summary>
    protected virtual void IDictionary_Clear()
    {
      throw new System.NotSupportedException();
    }

    void System.Collections.IDictionary.Clear()
    {
      this.IDictionary_Clear();
    }

    protected virtual bool IDictionary_Contains(object key)
    {
      return this.Contains((string)key);
    }

    bool System.Collections.IDictionary.Contains(object key)
    {
      return this.IDictionary_Contains(key);
    }

    bool System.Collections.IDictionary.IsFixedSize
    {
      get
      {
        return this.IsFixedSize;
      }
    }

    bool System.Collections.IDictionary.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }

    /// <summary>
    /// The key is cast to string and the call is passed to the string indexer, so the same GetAt
    /// and SetAt rules apply.
    /// </summary>
    object System.Collections.IDictionary.this[object key]
    {
      get
      {
        return this[(string)key];
      }

      set
      {
        this[(string)key] = value;
      }
    }

    ICollection System.Collections.IDictionary.Keys
    {
      get
      {
        return this.Keys;
      }
    }

    ICollection System.Collections.IDictionary.Values
    {
      get
      {
        return this.Values;
      }
    }

    /// <summary>
    /// Returns the same DbDictionaryEnumerator that GetEnumerator gives, typed as
    /// IDictionaryEnumerator.
    /// </summary>
    new protected virtual IDictionaryEnumerator IDictionary_GetEnumerator()
    {
      return this.GetEnumerator();
    }

    IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator()
    {
      return this.IDictionary_GetEnumerator();
    }

    protected virtual void IDictionary_Remove(object key)
    {
      this.Remove((string)key);
    }

    void System.Collections.IDictionary.Remove(object key)
    {
      this.IDictionary_Remove(key);
    }

    /// <summary>
    /// Builds a snapshot by walking a new enumerator once, so later changes to the dictionary do
    /// not show in the returned collection. An empty dictionary yields an empty StringCollection,
    /// because the first MoveNext fails.
    /// </summary>
    protected ICollection Keys
    {
      get
      {
        StringCollection result = new StringCollection();
        using (DbDictionaryEnumerator en = this.GetEnumerator())
        if (en.MoveNext())
          do
          {
            result.Add(en.Key);
          } while (en.MoveNext());
        return result;
      }
    }

    /// <summary>
    /// A snapshot like Keys, holding each entry's ObjectId boxed in an ArrayList.
    /// </summary>
    protected ICollection Values
    {
      get
      {
        ArrayList result = new ArrayList();
        using (DbDictionaryEnumerator en = this.GetEnumerator())
        if (en.MoveNext())
          do
          {
            result.Add(en.Value);
          } while (en.MoveNext());
        return result;
      }
    }
    #endregion

    bool m_bSkipDeleted = false;
    protected internal bool SkipDeleted
    {
      get
      {
        return m_bSkipDeleted;
      }
    }
  }

  /// <summary>
  /// Managed representation of the AcDbDictionaryWithDefault class.
  /// </summary>
  [Wrapper("AcDbDictionaryWithDefault")]
  [DefaultMemberAttribute("Item")]
  public class DictionaryWithDefaultDictionary : DBDictionary
  {
    /// <summary>
    /// This hides the base DBDictionary GetImpObj for calls typed as this class and returns the
    /// with-default native pointer type.
    /// </summary>
    internal unsafe OdDbDictionaryWithDefault* GetImpObj()
    {
      return (OdDbDictionaryWithDefault*)UnmanagedObject.ToPointer();
    }

    #region Constructors
    protected internal DictionaryWithDefaultDictionary(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
