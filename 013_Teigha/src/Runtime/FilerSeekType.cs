/*
 * Gives the origin for a seek: start is 0, current position 1, end 2.
 */
using System;


namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdResult = System.UInt32;
  using OdUInt32 = System.UInt32;

  public enum FilerSeekType
  {
    SeekFromCurrent = 1,
    SeekFromEnd = 2,
    SeekFromStart = 0
  }
}
