using Teigha.Runtime;

namespace Teigha.Export_Import
{
  /// <summary>
  /// Enumeration of DWF3/XPS format export options
  /// </summary>
  [Wrapper("DW_FORMAT")]
  public enum DwfFormat
  {
    COMPRESSED_BINARY = 0,
    UNCOMPRESSED_BINARY = 1,
    ASCII = 2,
    XPS = 3
  }
}
