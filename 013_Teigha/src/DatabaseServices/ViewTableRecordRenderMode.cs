/*
 * View render modes with explicit values 0 to 6, declared out of numeric order: Optimized2D is 0,
 * Wireframe 1, HiddenLine 2, and the shaded modes take 3 to 6.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDb::RenderMode")]
  public enum ViewTableRecordRenderMode
  {
    FlatShaded = 3,
    FlatShadedWithWireframe = 5,
    GouraudShaded = 4,
    GouraudShadedWithWireframe = 6,
    HiddenLine = 2,
    Optimized2D = 0,
    Wireframe = 1
  }
}
