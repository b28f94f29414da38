/*
 * Sealed wrapper for a native plane. Besides the Create factory and the Tolerance.Global
 * intersection shortcuts, Set rewrites the plane in native code from equation coefficients.
 */
using Teigha.Runtime;
using System;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region Plane
  [Wrapper("OdGePlane")]
  public sealed partial class Plane : PlanarEntity
  {
    #region Internal functions

    internal unsafe NativeRecord61* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord61*) impObj.ToPointer();
    }

    #endregion

    internal Plane(
      IntPtr unmanagedPointer)
      : base(unmanagedPointer) 
    {
    }

      /// <summary>
      /// Creates new Plane instance based on the given native Teigha object
      /// </summary>
      [CLSCompliant (false)]
      public static unsafe Plane Create(NativeObjectBase* unmanagedPointer)
      {
          IntPtr nativePtr = new IntPtr(unmanagedPointer);
          return new Plane(nativePtr);
      }

      /// <summary>
      /// Another Plane yields a Line3d, while a BoundedPlane yields a LineSegment3d; the overload
      /// and its return type follow the argument's static type.
      /// </summary>
      public Line3d IntersectWith(Plane otherPlane)
    {
      Tolerance t = Tolerance.Global;
      return IntersectWith(otherPlane, t);
    }

    public LineSegment3d IntersectWith(BoundedPlane boundPlane)
    {
      Tolerance t = Tolerance.Global;
      return IntersectWith(boundPlane, t);
    }
    
    /// <summary>
    /// The four coefficients go unchanged to native code; this method makes no checks on them.
    /// </summary>
    unsafe public void Set( double a, double b, double c, double d)
    {
      NativeMethods.SetPlaneCoefficients( GetImpObj(),
        a,
        b,
        c,
        d);
    }
  }
  #endregion
}
