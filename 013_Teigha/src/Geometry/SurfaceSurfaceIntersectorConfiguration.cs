/*
 * Four intersection configurations numbered 0 to 3, with Unknown as the zero default.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGe::ssiConfig")]
  public enum SurfaceSurfaceIntersectorConfiguration
  {
    Unknown = 0,
    Out = 1,
    In = 2,
    Coincident = 3
  }
}
