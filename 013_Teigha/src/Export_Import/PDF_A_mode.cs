/*
 * Three PDF/A modes, with PdfANone at 0 followed by PdfA1b and PdfA2b.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
  [Wrapper("PDFExportParams::PDF_A_mode")]
  public enum PDF_A_mode
  {
    PdfANone,
    PdfA1b,
    PdfA2b
  };
}
