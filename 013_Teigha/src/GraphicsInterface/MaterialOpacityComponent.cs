/*
 * Holds an opacity material component as a value pairing a percentage with an optional map
 * wrapper. Two components are equal only when the maps match under object.Equals and the
 * percentages are exactly equal.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public struct MaterialOpacityComponent
  {
    internal MaterialMap m_map;
    internal double m_percentage;
    public MaterialOpacityComponent(double percentage, MaterialMap map)
    {
      m_map = map;
      m_percentage = percentage;
    }
    internal unsafe MaterialOpacityComponent(double percentage, OdGiMaterialMap* map)
    {
      // A null native map pointer becomes a null Map through MaterialMap.Create.
      m_map = MaterialMap.Create(map);
      m_percentage = percentage;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      // The percentage uses exact double comparison, so values that differ only by rounding
      // compare unequal.
      return 
      (
        object.Equals(a.m_map, b.m_map)
        &&
        (a.m_percentage == b.m_percentage)
      );
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialOpacityComponent a, MaterialOpacityComponent b)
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
      // Formats as (map,percentage) and lets the provider format the number, so under a German
      // culture a map-less 0.5 prints as (null,0,5).
      return String.Format(provider, "({0},{1})", mapStr, m_percentage);
    }
    public override string ToString()
    {
      return ToString(null);
    }
    public MaterialMap Map { get { return m_map; } }
    public double Percentage { get { return m_percentage; } }
  }
}
