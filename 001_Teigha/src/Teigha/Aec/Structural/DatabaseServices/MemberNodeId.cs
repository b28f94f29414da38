/*
 * Managed wrapper for a native AECSMemberNodeId. ImpObject stores the unmanaged pointer and
 * autoDelete flag, and GetImpObj returns that pointer cast to the typed struct.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSMemberNodeId")]
  public class MemberNodeId : ImpObject
  {
    protected internal MemberNodeId(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSMemberNodeId* GetImpObj()
    {
      return (AECSMemberNodeId*)this.UnmanagedObject.ToPointer();
    }
  }

}
