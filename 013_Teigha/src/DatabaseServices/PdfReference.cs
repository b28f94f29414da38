/*
 * Wraps a native PDF underlay reference; it adds nothing to UnderlayReference beyond a constructor
 * that forwards the pointer and ownership flag.
 */
using System;
using Teigha.Geometry;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPdfReference")]
  public class PdfReference : UnderlayReference
  {
    protected internal PdfReference
    (
      System.IntPtr unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
    : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
