/*
 * Sealed Dimension subclass with no members beyond a constructor that forwards the native pointer
 * and ownership flag.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  internal sealed class ImpDimension : Dimension
  {
    protected internal ImpDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
