/*
 * Wraps a native multiline entity and exposes its justification by converting between the native
 * signed-byte value and the MlineJustification enum.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMline")]
  public class Mline : Entity
  {
    protected internal Mline
    (
      System.IntPtr unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
    : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbMline* GetImpObj() { return (OdDbMline*)UnmanagedObject.ToPointer(); }

    public unsafe MlineJustification Justification
    {
      get
      {
        sbyte num = GetImpObj()->getJustification();

        return (MlineJustification) num;
      }
      set
      {
        // Narrows through int to sbyte without a checked context, so an enum value outside
        // -128..127 would wrap (200 becomes -56); the getter casts the byte straight back to the
        // enum.
        GetImpObj()->setJustification((sbyte) (int) value);
      }
    }
  }
}
