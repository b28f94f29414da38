/*
 * Holds a refraction material component as a value pairing a refraction index with an optional map
 * wrapper. Two components are equal only when the maps match under object.Equals and the indexes
 * are exactly equal.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public struct MaterialRefractionComponent
  {
    internal double m_index;
    internal MaterialMap m_map;
    public MaterialRefractionComponent(double index, MaterialMap map)
    {
      m_map = map;
      m_index = index;
    }
    internal unsafe MaterialRefractionComponent(double index, OdGiMaterialMap* map)
    {
      // A null native map pointer becomes a null Map through MaterialMap.Create.
      m_map = MaterialMap.Create(map);
      m_index = index;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      // The index is compared exactly, with no tolerance for rounding.
      return 
      (
        object.Equals(a.m_map, b.m_map)
        &&
        (a.m_index == b.m_index)
      );
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      return !(a == b);
    }
    public string ToString(System.IFormatProvider provider)
    {
      string mapStr;
      {
        MaterialMap value = m_map;
        if (value == null)
          mapStr = "null";
        else
          mapStr = value.ToString();
      }
      // Formats as (map,index), with map shown first even though the constructor takes index
      // first; a missing map prints as null.
      return String.Format(provider, "({0},{1})", mapStr, m_index);
    }
    public override string ToString()
    {
      return ToString(null);
    }
    public MaterialMap Map { get { return m_map; } }
    public double Index { get { return m_index; } }
  }
}
