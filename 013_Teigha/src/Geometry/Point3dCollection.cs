using Teigha;
using Teigha.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using TG = Teigha.Geometry;
using PC = Teigha.PlatformServices;

namespace Teigha.Geometry
{
  #region Point3dCollectionEnumerator class

  /// <summary>
  /// Point3dCollection enumerator class.  Implements IEnumerator.
  /// </summary>
  internal class Point3dCollectionEnumerator : IEnumerator
  {
    #region Private data

    /// <summary>
    /// Collection for enumeration.
    /// </summary>
    private Point3dCollection   m_col;

    /// <summary>
    /// Position of current item.
    /// </summary>
    private Int32           m_i;

    #endregion

    #region Internal constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="collection">
    /// Point3dCollection to enumerate.
    /// </param>
    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    #endregion

    #region IEnumerator members

    /// <summary>
    /// Move the enumerator to the next member.
    /// </summary>
    /// <returns>
    /// Returns true if the enumeration has more entries, false otherwise.
    /// </returns>
    [return:MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      m_i++;

      return (m_i < (Int32)m_col.Count);
    }

    /// <summary>
    /// Set the enumerator to its initial position.
    /// </summary>
    public virtual void Reset()
    {
      m_i = -1;
    }

    /// <summary>
    /// Gets the current object in this enumeration.
    /// </summary>
    public virtual object Current
    {
      get
      {
        int i = m_i;
        if (i >= (int)m_col.Count)
        {
          throw new InvalidOperationException();
        }

        return m_col[i];
      }
    }

    #endregion
  }

  #endregion

  #region Point3dCollection class

  /// <summary>
  /// Collection of Point3d objects.  Implements ICollection.
  /// </summary>
  [Wrapper("OdGePoint3dArray")]
  public sealed partial class Point3dCollection : DisposableWrapper, IList
  {
    #region Internal constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="unmanagedPointer">
    /// Pointer to a native OdGePoint3dArray object.
    /// </param>
    /// <param name="autoDelete">
    /// Option to delete unmanaged object when destroyed on the managed side.
    /// </param>
    internal Point3dCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region Internal methods

    internal unsafe MarkerKey* GetImpObj()
    {
      IntPtr impObjPtr = UnmanagedObject;
      return (MarkerKey*) impObjPtr.ToPointer();
    }
    #endregion

    #region ICollection members

    /// <summary>
    /// Gets the Point3d at the specified index.
    /// </summary>
    object IList.this[int index]
    {
      get 
      {
        return this[index];
      }
      set
      {
        this[index] = (Point3d)value;
      }
    }

    /// <summary>
    /// Get the enumerator object for this collection.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new Point3dCollectionEnumerator(this);
    }

    /// <summary>
    /// Copies the elements of the ICollection to an Array,
    /// starting at a particular array index.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional Array that is the destination of the elements
    /// copied from ICollection.  The Array must have zero-based indexing.
    /// </param>
    /// <param name="index">
    /// The zero-based index in array at which the copying begins.
    /// </param>
    void ICollection.CopyTo(Array a, int index)
    {
      int j = 0;
      if( 0 < this.Count)
      {
        do
        {
          Point3d point = this[j];
          a.SetValue(point, j + index);
          j++;
        }while(j < this.Count);
      }
    }

    /// <summary>
    /// Gets a value indicating whether access to the collection is synchronized.
    /// Always returns 'false'.
    /// </summary>
    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the collection.
    /// </summary>
    public object SyncRoot
    {
      get { return this; }
    }

    /// <summary>
    /// Gets a value indicating if this collection is fixed in size.
    /// Currently not implemented - always returns 'false'.
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating if this collection is read-only.
    /// Currently not implemented - always returns 'false'.
    /// </summary>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    #endregion

  }

  #endregion
}
