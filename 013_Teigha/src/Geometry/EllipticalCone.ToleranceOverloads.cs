/*
 * Tests in native code whether the elliptical cone is closed, under the given tolerance.
 */
using System;

namespace Teigha.Geometry
{
  public sealed partial class EllipticalCone
  {
    public unsafe bool IsClosed(Tolerance tolerance)
    {
      return NativeMethods.OdGeEllipCone_IsClosed(GetImpObj(), tolerance);
    }
  }
}
