/*
 * Holds an entity color as one packed word, and can write its red, green and blue parts into a
 * native color as an explicit by-color value.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Colors
{
  [Wrapper("OdCmEntityColor")]
  public partial struct EntityColor
  {
    internal UInt32 m_RGBM;
    /// <summary>
    /// Overwrites the given native color in place and returns the same pointer.
    /// </summary>
    internal unsafe OdCmEntityColor* toOdCmEntityColor(OdCmEntityColor* cmEntityColor)
    {
      byte r = this.Red;
      byte g = this.Green;
      byte b = this.Blue;
      Module1.SetColorMethod(cmEntityColor, OdCmEntityColor.ColorMethod.kByColor);
      Module1.SetRgbBits((UInt32*)cmEntityColor, r, g, b);
      return cmEntityColor;
    }

    public int TrueColor { get { return (int)m_RGBM; } }
  }
}
