using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  /// <summary>
  /// Base class for infinite 2d planar entities
  /// </summary>
  [Wrapper("OdGeLinearEntity2d")]
  public abstract class LinearEntity2d : Curve2d
  {
    internal unsafe NativeRecord52* GetImpStoragePtr()
    {
      return (NativeRecord52*)UnmanagedObject.ToPointer();
    }

    private protected LinearEntity2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
}
