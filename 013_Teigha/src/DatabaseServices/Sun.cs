/*
 * Wraps a native sun object, whose GetImpObj reinterprets the held unmanaged pointer as the native
 * sun type.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSun")]
  public class Sun : DBObject
  {
    #region DWG/DXF & Cloning

    internal unsafe OdDbSun* GetImpObj()
    {
      return (OdDbSun*)UnmanagedObject.ToPointer();
    }
    protected internal Sun(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    #endregion
  }
}
