using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  /// <summary>
  /// Base class for 2d nurb, line, ellipse, arc entities
  /// </summary>
  [Wrapper("OdGeCurve2d")]
  public abstract class Curve2d : Entity2d
  {
    internal unsafe NativeRecord32* GetImpStoragePtr()
    {
      return (NativeRecord32*)UnmanagedObject.ToPointer();
    }

    private protected Curve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
}
