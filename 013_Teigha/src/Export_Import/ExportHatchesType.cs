/*
 * Three hatch export modes numbered implicitly 0 to 2, with Bitmap first.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
  [Wrapper("PDFExportParams::ExportHatchesType")]
  public enum ExportHatchesType
  {
    Bitmap,
    Drawing,
    PdfPaths
  }
}
