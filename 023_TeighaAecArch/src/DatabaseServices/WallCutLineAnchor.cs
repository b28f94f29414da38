/*
 * Wraps a native wall cut line anchor object in a managed class and keeps such wrappers in a
 * typed, growable list. WallCutLineAnchorCollection stores its items in one ArrayList and forwards
 * every list operation to it, casting to WallCutLineAnchor on the way out. Its enumerator walks
 * that list by index through the public Count and indexer. The collection holds only the managed
 * wrappers and does nothing with the native objects behind them.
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
/// Managed wrapper for <see cref="WallCutLineAnchor" />
///
/// </summary>
[Wrapper("AECWallCutLineAnchor")]
public class WallCutLineAnchor : ImpObject
{
/// <summary>
/// Reinterprets the handle held by ImpObject as a typed native pointer. No copy is made, so the
/// pointer is only usable while that handle refers to a live object.
/// </summary>
internal unsafe AECWallCutLineAnchor* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECWallCutLineAnchor*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Hands the native pointer and the autoDelete flag to ImpObject unchanged; this class keeps no
  /// state of its own.
  /// </summary>
  protected internal WallCutLineAnchor(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}

/// <summary>
/// Index-based enumerator: m_i starts at -1, so the first MoveNext moves to 0. Count is read on
/// every call, so items added during a walk are also reached.
/// </summary>
internal class WallCutLineAnchorCollectionEnumerator : IEnumerator
{
  WallCutLineAnchorCollection m_col;
  int m_i;

  #region Constructors
  protected internal WallCutLineAnchorCollectionEnumerator(WallCutLineAnchorCollection collection)
  {
    m_col = collection;
    m_i = -1;
  }
  #endregion

  #region Methods
  /// <summary>
  /// Returns false once the index reaches Count. For an empty collection the first call goes from
  /// -1 to 0 and returns false.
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
  /// An index at or past Count, as after MoveNext has returned false, throws
  /// InvalidOperationException.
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

public sealed class WallCutLineAnchorCollection : IList
{
  #region Fields
  /// <summary>
  /// The single store behind every member of the collection; it accepts duplicates and null.
  /// </summary>
  internal ArrayList WallCutLineAnchorList;
  #endregion

  #region Constructors
  public WallCutLineAnchorCollection()
  {
    this.WallCutLineAnchorList = new ArrayList();
  }
  #endregion

  #region Methods
  /// <summary>
  /// The cast rejects an object of another type with InvalidCastException before anything is
  /// stored. A null passes the cast and is stored.
  /// </summary>
  int IList.Add(object value)
  {
    return this.WallCutLineAnchorList.Add((WallCutLineAnchor)value);
  }

  public int Add(WallCutLineAnchor value)
  {
    return this.WallCutLineAnchorList.Add(value);
  }

  public void Clear()
  {
    this.WallCutLineAnchorList.Clear();
  }

  /// <summary>
  /// ArrayList.Contains compares with Equals, so the answer depends on how WallCutLineAnchor
  /// defines equality.
  /// </summary>
  bool IList.Contains(object value)
  {
    bool result = (bool)(this.WallCutLineAnchorList.Contains((WallCutLineAnchor)value) ? true : false);
    return result;
  }

  /// <summary>
  /// MarshalAs U1 makes the result a one-byte boolean when it is marshalled to native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Contains(WallCutLineAnchor value)
  {
    bool result = (bool) ((this.WallCutLineAnchorList.Contains(value) ? 1 : 0) != 0);
    return result;
  }

  /// <summary>
  /// Writes Count items from array[index] onward with no check first. If the array is too short,
  /// the earlier items are already written when IndexOutOfRangeException is thrown. Example: 3
  /// items with index 2 fill array[2] to array[4].
  /// </summary>
  public void CopyTo(WallCutLineAnchor[] array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array[i + index] = (WallCutLineAnchor)this.WallCutLineAnchorList[i];
    }
  }

  void ICollection.CopyTo(Array array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array.SetValue(this.WallCutLineAnchorList[i], i + index);
    }
  }

  public IEnumerator GetEnumerator()
  {
    return new WallCutLineAnchorCollectionEnumerator(this);
  }

  int IList.IndexOf(object value)
  {
    int result = this.WallCutLineAnchorList.IndexOf((WallCutLineAnchor)value);
    return result;
  }

  public int IndexOf(WallCutLineAnchor value)
  {
    int result = this.WallCutLineAnchorList.IndexOf(value);
    return result;
  }

  void IList.Insert(int index, object value)
  {
    WallCutLineAnchor obj = (WallCutLineAnchor)value;
    this.WallCutLineAnchorList.Insert(index, obj);
  }

  public void Insert(int index, WallCutLineAnchor value)
  {
    this.WallCutLineAnchorList.Insert(index, value);
  }

  void IList.Remove(object value)
  {
    this.WallCutLineAnchorList.Remove((WallCutLineAnchor)value);
  }

  /// <summary>
  /// Removes only the first item equal to value, and does nothing if none matches.
  /// </summary>
  public void Remove(WallCutLineAnchor value)
  {
    this.WallCutLineAnchorList.Remove(value);
  }

  public void RemoveAt(int index)
  {
    this.WallCutLineAnchorList.RemoveAt(index);
  }
  #endregion

  #region Properties
  public int Count
  {
    get
    {
      return this.WallCutLineAnchorList.Count;
    }
  }

  public WallCutLineAnchor this[int index]
  {
    get
    {
      return (WallCutLineAnchor)this.WallCutLineAnchorList[index];
    }
    set
    {
      this.WallCutLineAnchorList[index] = value;
    }
  }

  object IList.this[int index]
  {
    get
    {
      return this.WallCutLineAnchorList[index];
    }
    set
    {
      this.WallCutLineAnchorList[index] = value;
    }
  }

  /// <summary>
  /// Reports false even though SyncRoot is exposed, so callers sharing the collection between
  /// threads must lock SyncRoot themselves.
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
      return this.WallCutLineAnchorList.SyncRoot;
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
