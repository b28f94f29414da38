/*
 * Numbers render modes from -1 to 7, listed by name; Optimized2D is 0 and so the default, while
 * BoundingBox sits below zero.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum RenderMode
  {
    BoundingBox = -1,
    FlatShaded = 3,
    FlatShadedWithWireframe = 5,
    GouraudShaded = 4,
    GouraudShadedWithWireframe = 6,
    HiddenLine = 2,
    None = 7,
    Optimized2D = 0,
    Wireframe = 1
  }
}
