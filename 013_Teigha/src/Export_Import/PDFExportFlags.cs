/*
 * Export option bits; Default is 0x806, which is ZoomToExtentsMode 0x800 plus SHXTextAsGeometry
 * 0x4 plus TTFTextAsGeometry 0x2.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
  [Wrapper("PDFExportParams::PDFExportFlags")]
  public enum PDFExportFlags
  {
    ZeroFlag = 0, EmbededTTF = 0x1, TTFTextAsGeometry = 0x2, SHXTextAsGeometry = 0x4, SimpleGeomOptimization = 0x8, ZoomToExtentsMode = 0x800, EnableLayers = 0x10, IncludeOffLayers = 0x20, Default = 0x806,
  }
}
