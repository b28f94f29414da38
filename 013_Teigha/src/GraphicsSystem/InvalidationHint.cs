/*
 * Lists five invalidation hints numbered 0 to 4; kInvalidateAll is 2, neither the first nor the
 * last value.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum InvalidationHint
  {
    kInvalidateIsolines = 0,
    kInvalidateViewportCache = 1,
    kInvalidateAll = 2,
    kInvalidateMaterials = 3,
    kInvalidateLinetypes = 4
  }
}
