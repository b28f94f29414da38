/*
 * Wraps a native multileader entity; GetImpObj reinterprets the held unmanaged pointer as the
 * native multileader type for the members that call it.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMLeader")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeader>))]
  public class MLeader : Entity
  {
    internal unsafe OdDbMLeader* GetImpObj()
    {
      return (OdDbMLeader*)UnmanagedObject.ToPointer();
    }
    protected internal MLeader(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
