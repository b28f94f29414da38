/*
 * A value type pairing an object id with an integer kind, plus a typed list of such pairs built on
 * CollectionBase. The typed methods work on the inner list directly, while the validation hook
 * guards the untyped IList entry points.
 */
using System;

namespace Teigha.DatabaseServices
{
#region Struct DBObjectReference
/// <summary>
/// structure references a database object
/// </summary>
public struct DBObjectReference
{
  #region expicit variable
  internal ObjectId m_id;
  /// <summary>
  /// Stored as given; the values it may take are defined by its callers.
  /// </summary>
  internal int m_kind;
  #endregion
  #region constructor
  public DBObjectReference(ObjectId id, int kind)
  {
    m_id = id;
    m_kind = kind;
  }
  #endregion
  #region properties
  public int Kind => m_kind;
  public ObjectId ObjectId => m_id;
  #endregion
}


#endregion
#region Class DBObjectReferenceCollection
/// <summary>
/// provides a strongly typed list of DBObjectReference
/// </summary>
public sealed class DBObjectReferenceCollection : System.Collections.CollectionBase
{
  /// <summary>
  /// Writing through InnerList skips the CollectionBase hooks, so OnValidate does not run for the
  /// typed methods.
  /// </summary>
  public int Add(DBObjectReference value) => InnerList.Add(value);

  /// <summary>
  /// Contains, IndexOf and Remove match by default struct equality over both id and kind; Remove
  /// does nothing when no match exists.
  /// </summary>
  public bool Contains(DBObjectReference value)
     => InnerList.Contains((DBObjectReference)value);

  public void CopyTo(DBObjectReference[] array, int index)
    => InnerList.CopyTo(array, index);

  public int IndexOf(DBObjectReference value) => InnerList.IndexOf(value);
  public void Insert(int index, DBObjectReference value) => InnerList.Insert(index, (DBObjectReference)value);

  public DBObjectReference this[int iIndex]
  {
     get { return (DBObjectReference)InnerList[iIndex]; }
     set { InnerList[iIndex] = (DBObjectReference)value; }
  }

  public void Remove(DBObjectReference value) => InnerList.Remove((DBObjectReference)value);

  /// <summary>
  /// Runs only for inserts, sets and removals through the IList interface; it rejects any other
  /// type, and a null value throws NullReferenceException from GetType.
  /// </summary>
  protected sealed override void OnValidate(Object value)
  {
     if (!(value.GetType() == typeof(DBObjectReference)))
        throw new System.InvalidCastException();
  }
}

#endregion
}
