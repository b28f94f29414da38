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
      m_blue = (byte)(bgra >> 24);
      m_green = (byte)(bgra >> 16);
      m_red = (byte)(bgra >> 8);
      m_alpha = (byte)bgra;
    }
    public void init()
    {
      m_blue = 0;
      m_green = 0;
      m_red = 0;
      m_alpha = 255;
    }
    public byte Alpha { get { return m_alpha; } set { if (value != m_alpha) throw new Teigha.Runtime.Exception(); } }
    public byte Blue { get { return m_blue; } set { if (value != m_blue) throw new Teigha.Runtime.Exception(); } }
    public byte Green { get { return m_green; } set { if (value != m_green) throw new Teigha.Runtime.Exception(); } }
    public byte Red { get { return m_red; } set { if (value != m_red) throw new Teigha.Runtime.Exception(); } }
  }
}
