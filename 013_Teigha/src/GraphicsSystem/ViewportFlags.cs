/*
 * Holds bit flags: DependentViewport is 1, DependentGeometry is 2, and both set together give 3.
 */
using System;


namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  [System.FlagsAttribute]
  public enum ViewportFlags
  {
    DependentGeometry = 2,
    DependentViewport = 1
  }

}
