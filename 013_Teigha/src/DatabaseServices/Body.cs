/*
 * Wraps a native body entity, exposing its pointer as the typed native body for interop calls.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Raw acis geometry entity for OdDbDatabase
  /// </summary>
  [Wrapper("AcDbBody")]
  public class Body : Entity
  {
    /// <summary>
    /// The cast assumes the wrapped pointer really is a body.
    /// </summary>
    internal unsafe OdDbBody* GetImpObj()
    {
      return (OdDbBody*)UnmanagedObject.ToPointer();
    }

    protected internal Body(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
