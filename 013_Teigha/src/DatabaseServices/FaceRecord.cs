/*
 * Face record vertex wrapper with an internal constructor, so only this assembly creates instances
 * around a native pointer.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbFaceRecord")]
  public class FaceRecord : Vertex
  {
    internal unsafe OdDbFaceRecord* GetImpObj()
    {
      return (OdDbFaceRecord*)UnmanagedObject.ToPointer();
    }
    internal FaceRecord(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
