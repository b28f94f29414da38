/*
 * Raster sources starting at UndefinedSource -1; FromFile shares 0 with FromDwg and
 * FromPdfUnderlay shares 1 with FromOleObject, so each pair compares equal.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiRasterImage::ImageSource")]
  public enum RasterImageSource
  {
    UndefinedSource = -1,
    FromDwg = 0,
    FromOleObject = 1,
    FromRender = 2,
    FromUnderlay = 10,
    FromImageBGRA32 = 11,
    FromPdfUnderlay = 1,
    FromFile = 0
  }
}
