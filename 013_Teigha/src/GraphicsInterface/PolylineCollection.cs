using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// This class encapsulates OdGiPolylineArray ~~> PolylineCollection
  /// </remarks>
  [Wrapper("OdGiPolylineArray")]
  public class PolylineCollection
  {
    internal int m_count;
    internal Polyline[] m_imp;

    internal Polyline[] GetInternalArray() { return m_imp; }

    public PolylineCollection(int size)
    {
      m_imp = new Polyline[size];
    }

    public PolylineCollection()
    {
      m_imp = new Polyline[10];
    }

    /// <summary>
    /// Add new element at the end of array, grow array if need. Return index of element added
    /// </summary>
    public virtual int Add(Polyline value)
    {
      if (m_count == m_imp.Length) Grow(1);
      m_imp[m_count] = value;
      int ret = m_count;
      m_count = m_count + 1;
      return ret;
    }

    public virtual void Clear()
    {
      m_count = 0;
    }

    /// <summary>
    /// Remove element at specified position from array and fill gap by copying
    /// subsequent elements
    /// </summary>
    public virtual void RemoveAt(int index)
    {
      if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index");
      Polyline[] _this = m_imp;
      int num = m_count;

      Array.Copy(_this, index + 1, _this, index, num - index - 1);
      m_count = m_count - 1;
    }

    public virtual int Count
    {
      get { return m_count; }
    }

    /// <summary>
    /// The property to get/set value in the specified position.
    /// </summary>
    public Polyline this[int index]
    {
      get { if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index"); return m_imp[index]; }
      set { if (index < 0 || index >= m_count) throw new ArgumentOutOfRangeException("index"); m_imp[index] = (Polyline)value; }
    }

    /**********************************************************************/
    /* .Net Arrays compatible methods                                     */
    /**********************************************************************/
    private void Copy(Polyline[] source, int sourceIndex, Polyline[] destination, int destinationIndex, int length)
    {
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }
    private void CopyTo(Polyline[] array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    /// <summary>
    /// Grow array to twice the current size or to hint if it larger
    /// </summary>
    private void Grow(int hint)
    {
      Polyline[] newImp;

      Polyline[] _this = m_imp;
      int newCapacity = _this.Length << 1;

      if (newCapacity > hint) newImp = new Polyline[newCapacity];
      else newImp = new Polyline[hint];

      Array.Copy(_this, 0, newImp, 0, m_count);

      m_imp = newImp;
    }

  }
}
