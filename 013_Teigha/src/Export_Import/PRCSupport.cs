/*
 * Disabled is 0, then AsBrep is 1 and AsMesh is 2, by position.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
  [Wrapper("PDFExportParams::PRCSupport")]
  public enum PRCSupport
  {
    Disabled,
    AsBrep,
    AsMesh
  }
}
