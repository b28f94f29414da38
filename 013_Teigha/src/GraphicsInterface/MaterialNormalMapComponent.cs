/*
 * Holds a normal-map material component as a value made of an optional map wrapper, a
 * NormalMapMethod and a strength. Two components are equal only when the maps match under
 * object.Equals, the methods are the same and the strengths are exactly equal. The internal
 * constructor builds the map wrapper from a native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public struct MaterialNormalMapComponent
  {
    internal MaterialMap m_map;
    internal NormalMapMethod m_method;
    internal double m_strength;
    public MaterialNormalMapComponent(MaterialMap map, NormalMapMethod method, double strength)
    {
      m_method = method;
      m_map = map;
      m_strength = strength;
    }
    internal unsafe MaterialNormalMapComponent(OdGiMaterialMap* map, NormalMapMethod method, double strength)
    {
      // MaterialMap.Create turns a null native pointer into a null Map.
      m_map = MaterialMap.Create(map);
      m_method = method;
      m_strength = strength;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      // Strength is compared exactly with no tolerance, so 0.5 and 0.5000001 make two components
      // unequal.
      return 
      (
        object.Equals(a.m_map, b.m_map)
        &&
        (a.m_method == b.m_method)
        &&
        (a.m_strength == b.m_strength)
      );
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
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
      // Formats as (map,method,strength), with the provider applied to the numbers; with no map
      // set and strength 0.5 the text is (null,method name,0.5).
      return String.Format(provider, "({0},{1},{2})", mapStr, m_method, m_strength);
    }
    public override string ToString()
    {
      return ToString(null);
    }
    public NormalMapMethod Method { get { return m_method; } }
    public MaterialMap Map { get { return m_map; } }
    public double Strength { get { return m_strength; } }
  }
}
