/*
 * Lists three shadow modes as consecutive integer values from 0, with Simple as the default.
 */
using System;

namespace Teigha.GraphicsInterface
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum ShadowMode
  {
    Simple = 0,
    Sorted = 1,
    Segments = 2
  }
}
