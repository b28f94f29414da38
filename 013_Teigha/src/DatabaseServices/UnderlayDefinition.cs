/*
 * Abstract DBObject base for underlay definitions such as DgnDefinition and DwfDefinition.
 * GetImpObj views the held pointer as OdDbUnderlayDefinition, and DgnDefinition re-types it
 * through its own GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbUnderlayDefinition")]
  public abstract class UnderlayDefinition : DBObject
  {
    #region Internal And Debug
    internal unsafe OdDbUnderlayDefinition* GetImpObj()
    {
      return (OdDbUnderlayDefinition*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    protected internal UnderlayDefinition(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion
  }
}
