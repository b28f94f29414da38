/*
 * Measures the segment's length between two parameters, passing both and the tolerance to native
 * code.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class LineSegment2d
  {
    public unsafe double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance)
    {
      return NativeMethods.OdGeLineSeg2d_GetSegmentLength(GetImpObj(), fromParameter, toParameter, tolerance);
    }
  }
}
