/*
 * Managed wrapper for native proxy objects; GetImpObj casts the held pointer and the constructor
 * forwards ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbProxyObject")]
  public class ProxyObject : DBObject
  {
    internal unsafe OdDbProxyObject* GetImpObj()
    {
      return (OdDbProxyObject*)UnmanagedObject.ToPointer();
    }
    protected internal ProxyObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
