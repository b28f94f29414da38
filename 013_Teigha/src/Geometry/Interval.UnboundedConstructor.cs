using System;

namespace Teigha.Geometry
{
  public sealed partial class Interval
  {
    /// <summary>
    /// An unbounded interval.
    /// </summary>
    public unsafe Interval()
      : base((IntPtr)NativeMethods.OdGeInterval_new(), true)
    {
    }
  }
}
