/*
 * Managed face entity wrapper; GetImpObj reinterprets the held unmanaged pointer and the
 * constructor forwards ownership to Entity.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbFace")]
  public class Face : Entity
  {
    internal unsafe OdDbFace* GetImpObj()
    {
      return (OdDbFace*)UnmanagedObject.ToPointer();
    }
    protected internal Face(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
