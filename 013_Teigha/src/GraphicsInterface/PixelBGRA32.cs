/*
 * Holds one pixel as four byte channels in blue, green, red, alpha field order. Channels are set
 * one by one or unpacked from a single 32-bit value.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// Represents a color by storing separate blue, green, red and
  /// alpha components.
  /// </remarks>
  [Wrapper("OdGiPixelBGRA32")]
  public struct PixelBGRA32
  {
    internal byte m_blue;
    internal byte m_green;
    internal byte m_red;
    internal byte m_alpha;
    public PixelBGRA32(byte blue, byte green, byte red, byte alpha)
    {
      m_blue = blue;
      m_green = green;
      m_red = red;
      m_alpha = alpha;
    }
    public PixelBGRA32(uint bgra)
    {
      // The packed value is read from the high byte down: bits 24–31 give blue, 16–23 green, 8–15
      // red and 0–7 alpha. Each cast keeps only the low 8 bits of the shifted value, so 0x11223344
      // yields blue 0x11, green 0x22, red 0x33 and alpha 0x44.
      m_blue = (byte)(bgra >> 24);
      m_green = (byte)(bgra >> 16);
      m_red = (byte)(bgra >> 8);
      m_alpha = (byte)bgra;
    }
    /// <summary>
    /// Resets the pixel to opaque black: every color channel becomes 0 and alpha goes to its
    /// maximum of 255.
    /// </summary>
    public void init()
    {
      m_blue = 0;
      m_green = 0;
      m_red = 0;
      m_alpha = 255;
    }
    public byte Alpha { get { return m_alpha; } set { m_alpha = value; } }
    public byte Blue { get { return m_blue; } set { m_blue = value; } }
    public byte Green { get { return m_green; } set { m_green = value; } }
    public byte Red { get { return m_red; } set { m_red = value; } }
  }
}
