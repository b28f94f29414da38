/*
 * Three compression levels numbered implicitly 0 to 2, loosest first.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  [Wrapper("PDF3D_ENUMS::PRCCompressionLevel")]
  public enum PRCCompressionLevel
  {
    A3DLooseCompression,
    A3DMeddiumCompression,
    A3DHighCompression,
  }
}
