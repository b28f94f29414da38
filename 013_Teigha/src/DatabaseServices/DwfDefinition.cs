/*
 * Subclass of UnderlayDefinition with no members beyond a constructor, which forwards the
 * unmanaged pointer and autoDelete flag.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbDwfDefinition")]
  public class DwfDefinition : UnderlayDefinition
  {
    #region Constructors
    protected internal DwfDefinition(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion
  }
}
