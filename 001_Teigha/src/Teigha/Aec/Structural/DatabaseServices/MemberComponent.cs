/*
 * Managed wrapper for a native AECSMemberComponent. The ImpObject base keeps the unmanaged pointer
 * and autoDelete flag, and GetImpObj casts that pointer to the typed struct.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSMemberComponent")]
  public class MemberComponent : ImpObject
  {
    protected internal MemberComponent(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSMemberComponent* GetImpObj()
    {
      return (AECSMemberComponent*)this.UnmanagedObject.ToPointer();
    }
  }

}
