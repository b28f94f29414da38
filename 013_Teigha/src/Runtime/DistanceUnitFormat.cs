/*
 * Numbers distance formats 1 to 5, with Current at -1; no member takes 0, so a default value
 * matches none.
 */
using System;

namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum DistanceUnitFormat
  {
    Current = -1,
    Decimal = 2,
    Engineering = 3,
    Architectural = 4,
    Fractional = 5,
    Scientific = 1
  }
}
