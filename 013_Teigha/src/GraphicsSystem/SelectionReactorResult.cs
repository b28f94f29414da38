/*
 * Continue is 0; NotImplemented is int.MinValue, the lowest Int32, far from the other results.
 */
using System;

namespace Teigha.GraphicsSystem
{
  using OdInt32 = System.Int32;
  using OdUInt32 = System.UInt32;
  public enum SelectionReactorResult
  {
    Break = 1,
    Continue = 0,
    NotImplemented = -2147483648,
    SkipDrawable = 2
  }
}
