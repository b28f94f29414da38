/*
 * Managed wrapper over a native AECSDbMember. The constructor hands the unmanaged pointer and its
 * autoDelete flag to LayoutTool, and GetImpObj reinterprets that stored pointer as a typed struct
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSDbMember")]
  public sealed class Member : LayoutTool
  {
    protected internal Member(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSDbMember * GetImpObj()
    {
      return (AECSDbMember *) this.UnmanagedObject.ToPointer();
    }

    public double Roll
    {
      get { return 0; }
      set { return; }
    }
  }
}
