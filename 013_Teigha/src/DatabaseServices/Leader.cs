/*
 * Wraps a native leader curve; GetImpObj reinterprets the held unmanaged pointer as the native
 * leader type for the members that call it.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLeader")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Leader>))]
  public class Leader : Curve
  {
    internal unsafe OdDbLeader* GetImpObj()
    {
      return (OdDbLeader*)UnmanagedObject.ToPointer();
    }
    protected internal Leader(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
