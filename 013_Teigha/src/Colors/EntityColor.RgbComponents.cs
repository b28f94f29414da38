/*
 * Extracts the red, green and blue bytes from m_RGBM: for example, 0x123456 gives 0x12, 0x34 and
 * 0x56.
 */
namespace Teigha.Colors
{
  public partial struct EntityColor
  {
    public byte Red { get { return (byte)((m_RGBM >> 16) & 0xFF); } }

    public byte Green { get { return (byte)((m_RGBM >> 8) & 0xFF); } }

    public byte Blue { get { return (byte)(m_RGBM & 0xFF); } }
  }
}
