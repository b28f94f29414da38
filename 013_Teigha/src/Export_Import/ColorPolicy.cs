/*
 * Three color policies, NoPolicy, Mono and Grayscale, numbered implicitly 0 to 2.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
  [Wrapper("PDFExportParams::ColorPolicy")]
  public enum ColorPolicy
  {
    NoPolicy,
    Mono,
    Grayscale,
  }
}
