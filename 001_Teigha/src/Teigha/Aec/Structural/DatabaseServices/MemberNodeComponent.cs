/*
 * Managed wrapper for a native AECSMemberNodeComponent. The ImpObject base holds the unmanaged
 * pointer and autoDelete flag, and GetImpObj reinterprets that pointer as the typed struct.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSMemberNodeComponent")]
  public class MemberNodeComponent : ImpObject
  {
    protected internal MemberNodeComponent(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSMemberNodeComponent* GetImpObj()
    {
      return (AECSMemberNodeComponent*)this.UnmanagedObject.ToPointer();
    }
  }

}
