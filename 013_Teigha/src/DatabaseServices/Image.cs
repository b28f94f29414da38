/*
 * Wraps a native image entity, giving typed access to its native object through GetImpObj.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbImage")]
  public class Image : Entity
  {
    internal unsafe OdDbImage* GetImpObj()
    {
      return (OdDbImage*)UnmanagedObject.ToPointer();
    }
    protected internal Image(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
  }
}
