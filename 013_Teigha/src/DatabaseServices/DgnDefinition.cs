/*
 * Wraps a native OdDbDgnDefinition. GetImpObj casts the held unmanaged pointer to that type, and
 * the constructor forwards the pointer and the autoDelete flag to UnderlayDefinition.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbDgnDefinition")]
  public class DgnDefinition : UnderlayDefinition
  {
    #region Internal And Debug
    internal unsafe OdDbDgnDefinition* GetImpObj()
    {
      return (OdDbDgnDefinition*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    protected internal DgnDefinition(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion
  }
}
