/*
 * Names three shadow types numbered 0 to 2, with RayTraced as zero and so the default value.
 */
using System;

namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum ShadowType
  {
    RayTraced = 0,
    Maps = 1,
    Sampled = 2
  }
}
