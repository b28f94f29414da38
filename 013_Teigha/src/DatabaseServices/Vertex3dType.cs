/*
 * Three 3D vertex kinds numbered 0 to 2, with SimpleVertex as the default 0.
 */
namespace Teigha.DatabaseServices
{
  public enum Vertex3dType
  {
    SimpleVertex = 0,
    ControlVertex = 1,
    FitVertex = 2
  }
}
