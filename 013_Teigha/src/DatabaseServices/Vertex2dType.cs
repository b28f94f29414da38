/*
 * Four 2D vertex kinds, explicitly numbered 0 to 3, with SimpleVertex as 0.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDb::Vertex2dType")]
  public enum Vertex2dType
  {
    SimpleVertex = 0,
    SplineControlVertex = 1,
    SplineFitVertex = 2,
    CurveFitVertex = 3
  }
}
