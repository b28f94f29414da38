/*
 * Numbers angle formats 0 to 4, with Current at -1, apart from the concrete formats.
 */
using System;

namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum AngularUnitFormat
  {
    Current = -1,
    Degrees = 0,
    DegreesMinutesSeconds = 1,
    Grads = 2,
    Radians = 3,
    Surveyor = 4
  }
}
