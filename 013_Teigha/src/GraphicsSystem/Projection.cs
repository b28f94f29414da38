/*
 * Chooses between parallel and perspective projection; Parallel is 0 and so the default.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum Projection
  {
    Parallel = 0,
    Perspective = 1
  }
}
