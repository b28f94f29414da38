/*
 * Exposes a native point entity as a managed Entity; GetImpObj reinterprets the wrapper's stored
 * unmanaged pointer as the native point type for wrapper calls.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the OdDbPoint class.
  /// </summary>
  [Wrapper("AcDbPoint")]
  public class DBPoint : Entity
  {
    #region Constructors

    protected internal DBPoint(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion

    internal unsafe OdDbPoint* GetImpObj()
    {
      return (OdDbPoint*)(UnmanagedObject.ToPointer());
    }
  }
}
