/*
 * Numbers four share modes as multiples of 16, from DenyReadWrite at 16 to DenyNo at 64.
 */
using System;


namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum FileShareMode
  {
    DenyNo = 64,
    DenyRead = 48,
    DenyReadWrite = 16,
    DenyWrite = 32
  }
}
