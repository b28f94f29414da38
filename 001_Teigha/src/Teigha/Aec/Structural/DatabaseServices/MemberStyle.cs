/*
 * Managed wrapper for a native AECSDbMemberStyle on top of DictionaryRecord. The base keeps
 * pointer and autoDelete flag, and GetImpObj casts the pointer to the typed struct.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSDbMemberStyle")]
  public class MemberStyle : DictionaryRecord
  {
    protected internal MemberStyle(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSDbMemberStyle * GetImpObj()
    {
      return (AECSDbMemberStyle *) this.UnmanagedObject.ToPointer();
    }

  }

}
