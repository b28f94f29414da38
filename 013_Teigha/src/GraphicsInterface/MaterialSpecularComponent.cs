/*
 * Holds a specular material component as a value made of a color wrapper, an optional map wrapper
 * and a gloss value. Equality needs all three parts to match: map and color under object.Equals,
 * gloss exactly. The internal constructor builds both wrappers from native pointers through their
 * Create factories.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public struct MaterialSpecularComponent
  {
    internal MaterialColor m_color;
    internal double m_gloss;
    internal MaterialMap m_map;
    public MaterialSpecularComponent(MaterialColor color, MaterialMap map, double gloss)
    {
      m_color = color;
      m_gloss = gloss;
      m_map = map;
    }
    internal unsafe MaterialSpecularComponent(OdGiMaterialColor* color, OdGiMaterialMap* map, double gloss)
    {
      // MaterialMap.Create yields null for a null map pointer, so a component without a map keeps
      // a null Map.
      m_map = MaterialMap.Create(map);
      m_gloss = gloss;
      m_color = MaterialColor.Create(color);
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      // Gloss is compared exactly, so any difference in the double makes the components unequal.
      return 
      (
        object.Equals(a.m_map, b.m_map)
        &&
        (a.m_gloss == b.m_gloss)
        &&
        object.Equals(a.m_color, b.m_color)
      );
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialSpecularComponent a, MaterialSpecularComponent b)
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
      // The text order is map, gloss, color, which differs from the constructor's color, map,
      // gloss order; a missing map prints as null.
      return String.Format(provider, "({0},{1},{2})", mapStr, m_gloss, m_color.ToString());
    }
    public override string ToString()
    {
      return ToString(null);
    }
    public MaterialMap Map { get { return m_map; } }
    public double Gloss { get { return m_gloss; } }
    public MaterialColor Color { get { return m_color; } }
  }
}
