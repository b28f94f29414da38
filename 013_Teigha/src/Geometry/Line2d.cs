/*
 * Wraps a native infinite 2D line, built either through the internal constructor or the public
 * Create factory from a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLine2d")]
  public sealed class Line2d : LinearEntity2d
  {
    internal unsafe NativeRecord48* GetImpStoragePtr()
    {
      return (NativeRecord48*)UnmanagedObject.ToPointer();
    }

    internal Line2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Turns the native pointer into an IntPtr and wraps it, making a new wrapper on each call.
    /// </summary>
    public static unsafe Line2d Create(NativeObjectBase* unmanagedPointer)
    {
      var pUnmanaged = new IntPtr(unmanagedPointer);
      return new Line2d(pUnmanaged);
    }

   }
}
