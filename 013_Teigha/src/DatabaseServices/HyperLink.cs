/*
 * Wraps native hyperlink objects and a native hyperlink collection. HyperLink gives value equality
 * over six properties, and its hash uses only NestedLevel so that equal links always hash alike.
 * HyperLinkCollection reads items through a native item call, building a new non-owning wrapper on
 * every read, and implements assignment as remove-then-insert at the same index. Its object-typed
 * IList members cast the argument straight to HyperLink, so a wrong type surfaces as
 * InvalidCastException, while the object indexer setter instead throws ArgumentException.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbHyperlink")]
  public sealed partial class HyperLink : DisposableWrapper
  {
    #region Constructors
    internal HyperLink(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion

    internal
    unsafe OdDbHyperlink* GetImpObj()
    {
      return (OdDbHyperlink*)UnmanagedObject.ToPointer();
    }

    #region Object overrides

    /// <summary>
    /// Compares the six properties in order and stops at the first difference; null or a
    /// non-HyperLink argument gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override Boolean Equals(Object other)
    {
      HyperLink other2 = other as HyperLink;
      if (other2 == null)
      {
        return false;
      }
      if (Name != other2.Name)
      {
        return false;
      }
      if (Description != other2.Description)
      {
        return false;
      }
      if (SubLocation != other2.SubLocation)
      {
        return false;
      }
      if (DisplayString != other2.DisplayString)
      {
        return false;
      }
      if (IsOutermostContainer != other2.IsOutermostContainer)
      {
        return false;
      }
      if (NestedLevel != other2.NestedLevel)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// The other properties are read and discarded, so only NestedLevel feeds the hash; two links
    /// that are Equal always share a NestedLevel and so a hash code.
    /// </summary>
    public sealed override Int32 GetHashCode()
    {
      _ = Name;
      _ = Description;
      _ = SubLocation;
      _ = DisplayString;
      _ = IsOutermostContainer;
      Int32 nestedLevel = NestedLevel;
      return nestedLevel.GetHashCode();
    }
    #endregion
  }

  [Wrapper("OdDbHyperlinkCollection")]
  public sealed partial class HyperLinkCollection : DisposableWrapper, IList
  {
    #region Constructors
    internal HyperLinkCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion

    internal
    unsafe OdDbHyperlinkCollection* GetImpObj()
    {
      return (OdDbHyperlinkCollection*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// True when IndexOf finds the item at any position, that is, a result of zero or more.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Contains(HyperLink value)
    {
      return IndexOf(value) >= 0;
    }

    /// <summary>
    /// Each array slot gets a fresh wrapper from the indexer; arr needs index + Count slots.
    /// </summary>
    public void CopyTo(HyperLink[] arr, Int32 index)
    {
      int num = 0;
      if (0 < Count)
      {
        do
        {
          arr[num + index] = this[num];
        }
        while (++num < Count);
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new HyperLinkEnumerator(this);
    }

    /// <summary>
    /// A value that is not found is ignored instead of raising an error.
    /// </summary>
    public void Remove(HyperLink value)
    {
      int index = IndexOf(value);
      if (index >= 0)
        RemoveAt(index);
    }

    public HyperLink this[Int32 index]
    {
      get
      {
        // Every read builds a new wrapper with autoDelete false, so it does not own the native
        // item, and two reads of one index give distinct objects that still compare Equal.
        return new HyperLink((IntPtr)TD_Db.OdDbHyperlinkCollection_item(GetImpObj(), index), false);
      }
      set
      {
        // RemoveAt closes the gap, then Insert at the same index reopens it, so the new link ends
        // up where the old one was.
        RemoveAt(index);
        Insert(index, value);
      }
    }

    #region IList implementation

    void ICollection.CopyTo(System.Array array, Int32 index)
    {
      int num = 0;
      if (0 < Count)
      {
        do
        {
          array.SetValue(this[num], (Int32)(num + index));
        }
        while (++num < Count);
      }
    }

    /// <summary>
    /// The direct cast throws InvalidCastException for a non-HyperLink, while null passes through
    /// as a null HyperLink.
    /// </summary>
    Int32 IList.Add(Object value)
    {
      return Add((HyperLink)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    Boolean IList.Contains(Object value)
    {
      return Contains((HyperLink)value);
    }

    Int32 IList.IndexOf(Object value)
    {
      return IndexOf((HyperLink)value);
    }

    void IList.Insert(Int32 index, Object value)
    {
      Insert(index, (HyperLink)value);
    }

    void IList.Remove(Object value)
    {
      Remove((HyperLink)value);
    }

    Object IList.this[Int32 index]
    {
      get { return this[index]; }
      set 
      {
        // Unlike the other object-typed members, a wrong type or null is reported as
        // ArgumentException.
        if (value is HyperLink)
        {
          this[index] = value as HyperLink;
        }
        else
          throw new System.ArgumentException();
      }
    }

    bool IList.IsFixedSize
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    bool IList.IsReadOnly
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    bool ICollection.IsSynchronized
        { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    object ICollection.SyncRoot
        { get { return this; } }

    #endregion

    #region Private fields
    unsafe private OdDbEntity* m_pEntity;
    #endregion
  }
}
