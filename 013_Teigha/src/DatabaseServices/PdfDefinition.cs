/*
 * Wraps a native PDF underlay definition; it adds nothing to UnderlayDefinition beyond a
 * constructor that forwards the pointer and ownership flag.
 */
using System;
using Teigha.Geometry;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPdfDefinition")]
  public class PdfDefinition : UnderlayDefinition
  {
    protected internal PdfDefinition
    (
      System.IntPtr unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
    : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
