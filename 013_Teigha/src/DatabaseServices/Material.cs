/*
 * Wraps a native material object as a DBObject. The internal constructor forwards the native
 * pointer and ownership flag, and GetImpObj reinterprets that pointer as OdDbMaterial for native
 * calls.
 */
using System;
using Teigha.Geometry;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMaterial")]
  public class Material : DBObject
  {
    #region Constructors
    internal Material
    (
      System.IntPtr unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
    #region Implementation
    internal unsafe OdDbMaterial* GetImpObj() { return (OdDbMaterial*)UnmanagedObject.ToPointer(); }
    #endregion
  }
}
