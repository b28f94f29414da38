/*
 * Holds a diffuse material component as a value pairing a color wrapper with an optional map
 * wrapper. The internal constructor builds both wrappers from native pointers through the Create
 * factories. The == operator compares the two parts with object.Equals: two nulls match, null
 * against non-null does not, and otherwise the wrapper's own Equals decides.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public struct MaterialDiffuseComponent
  {
    internal MaterialColor m_color;
    internal MaterialMap m_map;
    public MaterialDiffuseComponent(MaterialColor color, MaterialMap map)
    {
      m_color = color;
      m_map = map;
    }
    internal unsafe MaterialDiffuseComponent(OdGiMaterialColor* color, OdGiMaterialMap* map)
    {
      m_color = MaterialColor.Create(color);
      // MaterialMap.Create yields null for a null map pointer, so a component without a map keeps
      // a null Map.
      m_map = MaterialMap.Create(map);
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      return 
      (
        object.Equals(a.m_map, b.m_map)
        &&
        object.Equals(a.m_color, b.m_color)
      );
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      return !(a == b);
    }
    /// <summary>
    /// A null map is written as the word null, so a color with no map formats as (color text,null).
    /// </summary>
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
      return String.Format(provider, "({0},{1})", m_color.ToString(), mapStr);
    }
    public override string ToString()
    {
      return ToString(null);
    }
    public MaterialColor Color { get { return m_color; } }
    public MaterialMap Map { get { return m_map; } }
  }
}
