/*
 * Three offset extension kinds, Fillet 0, Chamfer 1 and Extend 2, by position.
 */
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public enum OffsetCurveExtensionType
  {
    Fillet,
    Chamfer,
    Extend
  }
}
