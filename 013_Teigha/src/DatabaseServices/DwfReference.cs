/*
 * Subclass of UnderlayReference with no behaviour of its own. Its constructor hands the unmanaged
 * pointer and autoDelete flag to the base class unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbDwfReference")]
  public class DwfReference :  UnderlayReference
  {
    #region Constructors
    protected internal DwfReference(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
    #endregion
 }
} 
