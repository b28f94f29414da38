/*
 * Keeps SlabLoop values in a typed list built on one ArrayList, and walks them with an index-based
 * enumerator. Every member of SlabLoopCollection forwards to that list, with a cast to SlabLoop on
 * typed reads and on IList input. The enumerator reads Count and the indexer on each step, so it
 * reflects changes made while it runs.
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

using Teigha.Aec.Geometry;
#endregion

namespace Teigha.Aec.Arch.Geometry
{
/// <summary>
/// Starts at -1 so that the first MoveNext lands on index 0; Reset returns to that state.
/// </summary>
internal class SlabLoopCollectionEnumerator : IEnumerator
{
  SlabLoopCollection m_col;
  int m_i;

  #region Constructors
  protected internal SlabLoopCollectionEnumerator(SlabLoopCollection collection)
  {
    m_col = collection;
    m_i = -1;
  }
  #endregion

  #region Methods
  /// <summary>
  /// Moves one step and reports whether the new index is still below Count; an empty collection
  /// returns false on the first call.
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
  /// Throws InvalidOperationException when the index is at or past Count.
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

public sealed class SlabLoopCollection : IList
{
  #region Fields
  /// <summary>
  /// Only store for the loops; order is kept and duplicates and null are allowed.
  /// </summary>
  internal ArrayList SlabLoopList;
  #endregion

  #region Constructors
  public SlabLoopCollection()
  {
    this.SlabLoopList = new ArrayList();
  }
  #endregion

  #region Methods
  /// <summary>
  /// A non-SlabLoop object fails the cast with InvalidCastException and leaves the list unchanged.
  /// </summary>
  int IList.Add(object value)
  {
    return this.SlabLoopList.Add((SlabLoop)value);
  }

  public int Add(SlabLoop value)
  {
    return this.SlabLoopList.Add(value);
  }

  public void Clear()
  {
    this.SlabLoopList.Clear();
  }

  /// <summary>
  /// ArrayList compares items with Equals, so what counts as a match depends on SlabLoop's Equals.
  /// </summary>
  bool IList.Contains(object value)
  {
    bool result = (bool)(this.SlabLoopList.Contains((SlabLoop)value) ? true : false);
    return result;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public bool Contains(SlabLoop value)
  {
    bool result = (bool) ((this.SlabLoopList.Contains(value) ? 1 : 0) != 0);
    return result;
  }

  /// <summary>
  /// Fills array from position index for Count items without checking the length first. For
  /// example, 4 loops with index 1 land in array[1] to array[4], and a shorter array throws midway.
  /// </summary>
  public void CopyTo(SlabLoop[] array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array[i + index] = (SlabLoop)this.SlabLoopList[i];
    }
  }

  void ICollection.CopyTo(Array array, int index)
  {
    for(int i = 0; i < this.Count; i++)
    {
      array.SetValue(this.SlabLoopList[i], i + index);
    }
  }

  public IEnumerator GetEnumerator()
  {
    return new SlabLoopCollectionEnumerator(this);
  }

  int IList.IndexOf(object value)
  {
    int result = this.SlabLoopList.IndexOf((SlabLoop)value);
    return result;
  }

  public int IndexOf(SlabLoop value)
  {
    int result = this.SlabLoopList.IndexOf(value);
    return result;
  }

  void IList.Insert(int index, object value)
  {
    SlabLoop obj = (SlabLoop)value;
    this.SlabLoopList.Insert(index, obj);
  }

  public void Insert(int index, SlabLoop value)
  {
    this.SlabLoopList.Insert(index, value);
  }

  void IList.Remove(object value)
  {
    this.SlabLoopList.Remove((SlabLoop)value);
  }

  /// <summary>
  /// Removes the first equal loop only; nothing happens if none is found.
  /// </summary>
  public void Remove(SlabLoop value)
  {
    this.SlabLoopList.Remove(value);
  }

  public void RemoveAt(int index)
  {
    this.SlabLoopList.RemoveAt(index);
  }
  #endregion

  #region Properties
  public int Count
  {
    get
    {
      return this.SlabLoopList.Count;
    }
  }

  public SlabLoop this[int index]
  {
    get
    {
      return (SlabLoop)this.SlabLoopList[index];
    }
    set
    {
      this.SlabLoopList[index] = value;
    }
  }

  object IList.this[int index]
  {
    get
    {
      return this.SlabLoopList[index];
    }
    set
    {
      this.SlabLoopList[index] = value;
    }
  }

  /// <summary>
  /// False always, so any thread sharing this collection must lock SyncRoot itself.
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
      return this.SlabLoopList.SyncRoot;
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
