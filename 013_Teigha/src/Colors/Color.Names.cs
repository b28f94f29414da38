/*
 * Reads a color's book name, color name and packed RGBM value from the native color. It also
 * clones the color, and orders and formats colors using those values.
 */
using System;

namespace Teigha.Colors
{
  public sealed partial class Color
  {
    public unsafe string BookName
    {
      get { return TD_Db.odCmColor_bookName(GetImpObj()); }
    }

    public unsafe string ColorName
    {
      get { return TD_Db.odCmColor_colorName(GetImpObj()); }
    }

    public unsafe EntityColor EntityColor
    {
      get
      {
        EntityColor color = new EntityColor();
        color.m_RGBM = TD_Db.odCmColor_entityColor(GetImpObj());
        return color;
      }
    }

    public unsafe object Clone()
    {
      // Returns a wrapper over a new native copy, created with autoDelete set to true.
      return new Color((IntPtr)TD_Db.odCmColor_copy(GetImpObj()), true);
    }

    /// <summary>
    /// Orders colors by their RGBM value.
    /// </summary>
    public int CompareTo(object obj)
    {
      Color other = obj as Color;
      // A null or non-Color argument throws ArgumentException. EntityColor is read from native
      // code twice, once per color.
      if (other == null)
        throw new ArgumentException();
      return EntityColor.m_RGBM.CompareTo(other.EntityColor.m_RGBM);
    }

    public string ToString(IFormatProvider provider)
    {
      if (HasColorName)
        return HasBookName ? BookName + "$" + ColorName : ColorName;
      EntityColor color = EntityColor;
      return String.Format(provider, "{0},{1},{2}", color.Red, color.Green, color.Blue);
    }
  }
}
