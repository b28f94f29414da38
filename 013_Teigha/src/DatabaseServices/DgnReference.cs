/*
 * Subclass of UnderlayReference that adds nothing beyond a constructor, which forwards the
 * unmanaged pointer and autoDelete flag to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbDgnReference")]
  public class DgnReference :  UnderlayReference
  {
    #region Constructors
    protected internal DgnReference(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion

 }
} 
