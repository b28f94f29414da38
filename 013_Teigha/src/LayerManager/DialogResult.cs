/*
 * Names three dialog outcomes; OK is 0, so a default DialogResult reads as OK, with Cancel 1 and
 * UseDefault 2.
 */
using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  using OdInt32 = System.Int32;
  using OdResult = System.UInt32;
  using OdUInt16 = System.UInt16;
  using OdUInt32 = System.UInt32;

  public enum DialogResult
  {
    Cancel = 1,
    OK = 0,
    UseDefault = 2
  }
}
