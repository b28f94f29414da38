/*
 * Numbers five ways to create or open a file, from 1 to 5; no member holds 0.
 */
using System;


namespace Teigha.Runtime
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;

  public enum FileCreationDisposition
  {
    CreateAlways = 2,
    CreateNew = 1,
    OpenAlways = 4,
    OpenExisting = 3,
    TruncateExisting = 5
  }
}
