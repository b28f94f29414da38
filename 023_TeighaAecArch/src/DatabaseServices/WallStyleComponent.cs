/*
 * Wraps a native wall style component in a managed class and gathers such wrappers in a typed
 * list. WallStyleComponentCollection keeps them in one ArrayList; each typed or IList member
 * forwards to that list and casts back to WallStyleComponent where a typed result is returned. Its
 * enumerator steps an index from -1 and reads items through the collection's own Count and
 * indexer, so it always sees the list's current contents.
 */
#region Namespaces
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;

using Teigha.Geometry;
using Teigha.Runtime;

using Teigha.Geometry;
using Teigha.Aec.Geometry;

using Teigha.Aec.DatabaseServices;
#endregion

namespace Teigha.Aec.Arch.DatabaseServices
{
/// <summary>
///
/// Managed wrapper for <see cref="WallStyleComponent" />
///
/// </summary>
[Wrapper("AECWallStyleComp")]
public class WallStyleComponent : ImpObject
{
/// <summary>
/// Casts the ImpObject handle straight to the native type without copying; the pointer is only as
/// valid as that handle.
/// </summary>
internal unsafe AECWallStyleComp* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECWallStyleComp*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Forwards the pointer and the autoDelete flag to ImpObject; the wrapper adds no fields.
  /// </summary>
  protected internal WallStyleComponent(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}

/// <summary>
/// m_i begins before the first item, so Current is only meaningful after a MoveNext that returned
/// true.
/// </summary>
internal class WallStyleComponentCollectionEnumerator : IEnumerator
{
  WallStyleComponentCollection m_col;
  int m_i;

  #region Constructors
  protected internal WallStyleComponentCollectionEnumerator(WallStyleComponentCollection collection)
  {
    m_col = collection;
    m_i = -1;
  }
  #endregion

  #region Methods
  /// <summary>
  /// Advances first and then compares with the live Count. With 2 items the calls return true,
  /// true, false, and m_i ends at 2.
  /// </summary>
  public virtual bool MoveNext()
  {
    m_i = m_i + 1;
    bool bResult = m_i < m_col.Count;
    return bResult;
  }

  public virtual void Reset()
  {
    m_i = -1;
  }
  #endregion

  #region Properties
  /// <summary>
  /// Once the index has passed the last item this throws InvalidOperationException rather than
  /// returning a stale value.
  /// </summary>
  public virtual object Current
  {
    get
    {
      int index = m_i;
      if(index >= m_col.Count)
        throw new InvalidOperationException();

      return m_col[index];
    }
  }
  #endregion
}

public sealed class WallStyleComponentCollection : IList
{
  #region Fields
  /// <summary>
  /// Backing list for the whole collection; insertion order is kept and repeated entries are
  /// allowed.
  /// </summary>
  internal ArrayList WallStyleComponentList;
  #endregion

  #region Constructors
  public WallStyleComponentCollection()
  {
    this.WallStyleComponentList = new ArrayList();
  }
  #endregion

  #region Methods
  /// <summary>
  /// A value of another type fails the cast with InvalidCastException and is not added; null is
  /// added as is.
  /// </summary>
  int IList.Add(object value)
  {
    return this.WallStyleComponentList.Add((WallStyleComponent)value);
  }

  public int Add(WallStyleComponent value)
  {
    return this.WallStyleComponentList.Add(value);
  }

  public void Clear()
  {
    this.WallStyleComponentList.Clear();
  }

  /// <summary>
  /// Equality is whatever Equals means for WallStyleComponent, since ArrayList.Contains uses it.
  /// </summary>
  bool IList.Contains(object value)
  {
    bool result = (bool)(this.WallStyleComponentList.Contains((WallStyleComponent)value) ? true : false);
    return result;
  }

  /// <summary>
  /// The U1 attribute marshals the boolean as a single byte for native callers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Contains(WallStyleComponent value)
  {
    bool result = (bool) ((this.WallStyleComponentList.Contains(value) ? 1 : 0) != 0);
    return result;
  }

  /// <summary>
  /// Copies Count items to array[index], array[index + 1] and so on, without checking the length
  /// first. A short array throws IndexOutOfRangeException after part of the copy is done.
  /// </summary>
  public void CopyTo(WallStyleComponent[] array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array[i + index] = (WallStyleComponent)this.WallStyleComponentList[i];
    }
  }

  /// <summary>
  /// Array.SetValue checks each item against the array's element type, so an incompatible array
  /// throws on the first item.
  /// </summary>
  void ICollection.CopyTo(Array array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array.SetValue(this.WallStyleComponentList[i], i + index);
    }
  }

  public IEnumerator GetEnumerator()
  {
    return new WallStyleComponentCollectionEnumerator(this);
  }

  int IList.IndexOf(object value)
  {
    int result = this.WallStyleComponentList.IndexOf((WallStyleComponent)value);
    return result;
  }

  public int IndexOf(WallStyleComponent value)
  {
    int result = this.WallStyleComponentList.IndexOf(value);
    return result;
  }

  void IList.Insert(int index, object value)
  {
    WallStyleComponent obj = (WallStyleComponent)value;
    this.WallStyleComponentList.Insert(index, obj);
  }

  public void Insert(int index, WallStyleComponent value)
  {
    this.WallStyleComponentList.Insert(index, value);
  }

  void IList.Remove(object value)
  {
    this.WallStyleComponentList.Remove((WallStyleComponent)value);
  }

  /// <summary>
  /// Only the first matching entry is removed; duplicates after it stay in the list.
  /// </summary>
  public void Remove(WallStyleComponent value)
  {
    this.WallStyleComponentList.Remove(value);
  }

  public void RemoveAt(int index)
  {
    this.WallStyleComponentList.RemoveAt(index);
  }
  #endregion

  #region Properties
  public int Count
  {
    get
    {
      return this.WallStyleComponentList.Count;
    }
  }

  public WallStyleComponent this[int index]
  {
    get
    {
      return (WallStyleComponent)this.WallStyleComponentList[index];
    }
    set
    {
      this.WallStyleComponentList[index] = value;
    }
  }

  object IList.this[int index]
  {
    get
    {
      return this.WallStyleComponentList[index];
    }
    set
    {
      this.WallStyleComponentList[index] = value;
    }
  }

  /// <summary>
  /// Always false; code on several threads needs its own lock, for example on SyncRoot.
  /// </summary>
  bool ICollection.IsSynchronized
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return false;
    }
  }

  object ICollection.SyncRoot
  {
    get
    {
      return this.WallStyleComponentList.SyncRoot;
    }
  }

  bool IList.IsFixedSize
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return false;
    }
  }

  bool IList.IsReadOnly
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      return false;
    }
  }
  #endregion
}
}
