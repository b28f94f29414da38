using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Teigha.Colors
{
  /// <summary>
  /// A strongly-typed enumerator of EntityColor objects
  /// </summary>
  public class EntityColorCollectionEnumerator : IEnumerator
  {
    #region Public

    /// <summary>
    /// Advances the enumerator to the next element of the collection.
    /// </summary>
    /// <returns>
    ///  true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      m_i++;
      return m_i < m_col.Count;
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection.
    /// </summary>
    public virtual void Reset()
    {
      m_i = -1;
    }

    /// <summary>
    /// Current.
    /// </summary>
    public virtual object Current
    {
      get
      {
        int i = m_i;
        if (i >= m_col.Count)
        {
          throw new InvalidOperationException();
        }
        return (object)(m_col[i]);
      }
    }

    #endregion
    #region Private Data

    private EntityColorCollection m_col;
    private int m_i;

    #endregion
    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="collection"></param>
    protected internal EntityColorCollectionEnumerator(EntityColorCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    #endregion
  }

  /// <summary>
  /// Represents a collection of EntityColor objects accessed by index.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdCmEntityColorArray")]
  public sealed class EntityColorCollection : IList
  {
    #region Constructors

    /// <summary>
    /// Returns the EntityColorCollection with the specified capacity.
    /// </summary>
    /// <param name="capacity">The desired capacity of a new EntityColorCollection.</param>
    public EntityColorCollection(int capacity)
    {
      m_imp = new EntityColor[capacity];
    }

    /// <summary>
    /// <para>Returns the EntityColorCollection with the specified values equal to the values.</para>
    /// </summary>
    /// <param name="values">An array of EntityColor objects to copy.</param>
    public EntityColorCollection(EntityColor[] values)
    {
      // Copying to exact size array.
      int count = values.Length;
      m_imp = new EntityColor[count];
      m_count = count;
      values.CopyTo(m_imp, 0);
    }

    /// <summary>
    /// <para>Returns the EntityColorCollection.</para>
    /// </summary>
    public EntityColorCollection()
    {
      m_imp = new EntityColor[DefaultSize];
    }
    /// <summary>
    /// For internal use
    /// </summary>
    internal EntityColorCollection(EntityColor[] values, int count)
    {
      m_imp = values;
      m_count = count;
    }
    #endregion

    #region Fields
    private int m_count;
    private EntityColor[] m_imp;
    #endregion

    #region Constants

    /// <summary>
    /// Specifies the default array capacity
    /// </summary>
    public const int DefaultSize = 10;
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the number of contained elements which  can be  be stored in the EntityColorCollection.
    /// </summary>
    public int Capacity
    {
      get
      {
        return this.m_imp.Length;
      }
      set
      {
        int count = this.m_count;
        if (value != m_imp.Length)
        {
          if (value < count)
          {
            throw new ArgumentOutOfRangeException("value");
          }
          EntityColor[] destinationArray = new EntityColor[value];
          CopyTo(destinationArray, 0);
          m_imp = destinationArray;
        }
      }
    }

    /// <summary>
    /// Gets the number of contained elements in the EntityColorCollection.
    /// </summary>
    public int Count
    {
      get
      {
        return m_count;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Removes all elements from the EntityColorCollection and sets its size to 0.
    /// </summary>
    public void Clear()
    {
      m_count = 0;
    }

    /// <summary>
    /// Gets the index of a specified RGBM color. 
    /// </summary>
    /// <param name="value">The EntityColor to search the EntityColorCollection.</param>
    /// <returns>The index of the first object in the EntityColorCollection that is equal to the specified EntityColor, or -1 if not element is found.</returns>
    public int IndexOf(EntityColor value)
    {
      int index = 0;
      int count = m_count;
      if (0 < count)
      {
        int value2 = (int)value.m_RGBM;
        EntityColor[] imp = m_imp;
        while ((int)(imp[index].m_RGBM) != value2)
        {
          index++;
          if (index >= count)
          {
            return -1;
          }
        }
        return index;
      }
      return -1;
    }

    /// <summary>
    /// Inserts the specified EntityColor into the EntityColorCollection.
    /// </summary>
    /// <param name="index">The index where the new element is inserted.</param>
    /// <param name="value">An EntityColor to insert.</param>
    public void Insert(int index, EntityColor value)
    {
      if (index < 0 || index > m_count)
      {
        throw new ArgumentOutOfRangeException("index");
      }
      else
      {
        if (m_count == Capacity)
        {
          Grow(1);
        }
        Array.Copy(m_imp, index, m_imp, index + 1, m_count - index);
        m_imp[index] = value;
        m_count++;
      }
    }

    /// <summary>
    /// Compares one <see cref="EntityColorCollection"/> with another <see cref="EntityColorCollection"/>.
    /// </summary>
    /// <param name="a">First <see cref="EntityColorCollection"/> object.</param>
    /// <param name="b">Second <see cref="EntityColorCollection"/> object.</param>
    /// <returns>True if collections are comparable, false otherwise.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualTo(EntityColorCollection a, EntityColorCollection b)
    {
      if ((a == null) != (b == null))
        return false;

      if (a == null && b == null)
        return true;

      if (a.Count != b.Count)
        return false;

      for (int i = 0; i < a.Count; i++)
      {
        EntityColor e0 = b[i];
        EntityColor e1 = a[i];
        if (e0.m_RGBM != e1.m_RGBM)
          return false;
      }
      return true;
    }

    /// <summary>
    /// Removes the first occurrence of the specified EntityColor object in the EntityColorCollection.
    /// </summary>
    /// <param name="value">The EntityColor to remove.</param>
    public void Remove(EntityColor value)
    {
      int index = IndexOf(value);
      if (index >= 0)
        RemoveAt(index);
    }

    /// <summary>
    /// Removes the EntityColor at the specified index from the EntityColorCollection.
    /// </summary>
    /// <param name="index">The index of the EntityColor  to remove.</param>
    public void RemoveAt(int index)
    {
      if (index >= 0)
      {
        int count = m_count;
        if (index < m_count)
        {
          Array.Copy(m_imp, index + 1, m_imp, index, count - index - 1);
          m_count--;
          return;
        }
      }
      throw new ArgumentOutOfRangeException("index");
    }

    internal void SetInternalArray(EntityColor[] value, int count)
    {
      m_imp = value;
      m_count = count;
    }

    /// <summary>
    /// Gets an array of EntityColor objects from an EntityColorCollection.
    /// </summary>
    /// <returns>The contents of the EntityColorCollection as an array of EntityColor objects.</returns>
    public EntityColor[] ToArray()
    {
      int count = m_count;
      EntityColor[] destinationArray = new EntityColor[count];
      EntityColor[] sourceArray = m_imp;
      Array.Copy(sourceArray, 0, destinationArray, 0, count);
      return destinationArray;
    }

    /// <summary>
    ///  Sets the capacity to the actual number of elements in the EntityColorCollection.
    /// </summary>
    public void TrimToSize()
    {
      EntityColor[] dest = new EntityColor[m_count];
      this.CopyTo(dest, 0);
      m_imp = dest;
    }

    /// <summary>
    /// Adds the specified EntityColor object to the EntityColorCollection.
    /// </summary>
    /// <param name="value">The EntityColor object to add.</param>
    /// <returns>An int containing the index of the added element.</returns>
    public int Add(EntityColor value)
    {
      if (m_count == Capacity)
      {
        Grow(1);
      }
      int result;
      result = m_count;
      m_imp[result] = value;
      m_count = m_count + 1;
      return result;
    }

    /// <summary>
    /// Adds the array of EntityColor objects to the end of the EntityColorCollection.
    /// </summary>
    /// <param name="range">The array of EntityColor objects to append.</param>
    public void AddRange(EntityColor[] range)
    {
      if (range == null)
      {
        throw new ArgumentNullException("range");
      }

      int newCount = m_count + range.Length;
      if (Capacity < newCount)
        Grow(newCount);
      range.CopyTo(m_imp, m_count);
      m_count = newCount;
    }

    /// <summary>
    /// Copies the contents of an EntityColorCollection to the specified array. 
    /// </summary>
    /// <param name="array">The array to which the contents of the EntityColorCollection is to be copied.</param>
    /// <param name="index">Index in the destination array to start at.</param>
    public void CopyTo(EntityColor[] array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    int IList.Add(object value)
    {
      return Add((EntityColor)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
    {
      return Contains((EntityColor)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((EntityColor)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (EntityColor)value);
    }

    void IList.Remove(object value)
    {
      Remove((EntityColor)value);
    }

    object IList.this[int index]
    {
      get
      {
        return (object)this[index];
      }
      set
      {
        this[index] = (EntityColor)value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the EntityColorCollection is a fixed size.
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the EntityColorCollection is read-only.
    /// </summary>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Determines whether an element is in the EntityColorCollection.
    /// </summary>
    /// <param name="value">Element</param>
    /// <returns>True if the EntityColorCollection contains the specified value, otherwise false.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(EntityColor value)
    {
      bool flag;
      if (IndexOf(value) >= 0)
      {
        flag = true;
      }
      else
      {
        flag = false;
      }
      return flag;
    }

    /// <summary>
    /// Returns an enumerator that can iterate through the EntityColorCollection.
    /// </summary>
    public EntityColorCollectionEnumerator GetEnumerator()
    {
      return new EntityColorCollectionEnumerator(this);
    }

    internal EntityColor[] GetInternalArray()
    {
      return m_imp;
    }

    private void Grow(int hint)
    {
      int dictValue = Capacity << 1;
      if (dictValue > hint)
      {
        hint = dictValue;
      }
      EntityColor[] dest = new EntityColor[hint];
      CopyTo(dest, 0);
      m_imp = dest;
    }

    /// <summary>
    /// Gets a value indicating whether access to the collection is synchronized.
    /// </summary>
    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets the object.
    /// </summary>
    public EntityColor this[int index]
    {
      get
      {
        if (index >= 0 && index < m_count)
        {
          return this.m_imp[index];
        }
        else
        {
          throw new ArgumentOutOfRangeException("index");
        }
      }

      set
      {
        if (index >= 0 && index < m_count)
        {
          this.m_imp[index] = value;
        }
        else
        {
          throw new ArgumentOutOfRangeException("index");
        }
      }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the collection.
    /// </summary>
    public object SyncRoot
    {
      get { return this; }
    }

    #endregion
  }
}
