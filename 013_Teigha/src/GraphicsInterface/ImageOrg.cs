/*
 * Pixel layouts numbered by position from Bitonal 0 to RGB 8.
 */
namespace Teigha.GraphicsInterface 
{
  public enum ImageOrg 
  {
    Bitonal = 0,
    Palette,
    Gray,
    RGBA,
    BGRA,
    ARGB,
    ABGR,
    BGR,
    RGB
  }
}
