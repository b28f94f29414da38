/*
 * Exposes a native ray curve as a managed Curve; GetImpObj casts the stored unmanaged pointer to
 * the native ray type for wrapper calls.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the OdDbRay class.
  /// </summary>
  [Wrapper("AcDbRay")]
  public class Ray : Curve
  {
    #region Constructors

    protected internal Ray(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion

    internal unsafe OdDbRay* GetImpObj()
    {
      return (OdDbRay*)UnmanagedObject.ToPointer();
    }
  }
}
