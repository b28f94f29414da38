/*
 * Wraps a native bounded plane in a managed, sealed partial class. The internal constructor and
 * the static Create factory both just adopt a native pointer. The two one-argument IntersectWith
 * overloads supply Tolerance.Global and forward to overloads that take an explicit Tolerance.
 */
using Teigha.Runtime;
using System;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region BoundedPlane
  [Wrapper("OdGeBoundedPlane")]
  public sealed partial class BoundedPlane : PlanarEntity
  {
    #region Internal functions

    /// <summary>
    /// The cast is unchecked, so the wrapped pointer must really address a record of this type.
    /// </summary>
    internal unsafe NativeRecord23* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord23*) impObj.ToPointer();
    }

    #endregion

    internal BoundedPlane(
      IntPtr unmanagedPointer)
      : base(unmanagedPointer) 
    {
    }

      /// <summary>
      /// Creates new BoundedPlane instance based on the given native Teigha object
      /// </summary>
      [CLSCompliant (false)]
      public static unsafe BoundedPlane Create(NativeObjectBase* unmanagedPointer)
      {
          // The pointer passes down through PlanarEntity and Surface to Entity3d, which registers
          // it with autoDelete true, so the new wrapper owns the native object.
          IntPtr nativePtr = new IntPtr(unmanagedPointer);
          return new BoundedPlane(nativePtr);
      }

    public LineSegment3d IntersectWith(Plane plane)
    {
      // Tolerance.Global is read on each call, so changing the global tolerance affects every
      // later call.
      Tolerance t = Tolerance.Global;
      return IntersectWith(plane, t);
    }

    public LineSegment3d IntersectWith(BoundedPlane plane)
    {
      Tolerance t = Tolerance.Global;
      return IntersectWith(plane, t);
    }
  }
  #endregion
}
