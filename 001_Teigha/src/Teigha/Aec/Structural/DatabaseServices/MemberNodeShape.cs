/*
 * Managed wrapper for a native AECSDbMemberNodeShape built on DictionaryRecord. It passes pointer
 * and autoDelete to the base, and GetImpObj reinterprets the stored pointer as the typed struct.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSDbMemberNodeShape")]
  public class MemberNodeShape : DictionaryRecord
  {
    protected internal MemberNodeShape(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSDbMemberNodeShape * GetImpObj()
    {
      return (AECSDbMemberNodeShape *) this.UnmanagedObject.ToPointer();
    }
  }
}
