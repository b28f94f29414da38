/*
 * Managed wrapper for a native AECSTrimPlane. ImpObject keeps the unmanaged pointer and autoDelete
 * flag, and GetImpObj reinterprets it as the typed struct pointer.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Aec.DatabaseServices;

namespace Teigha.Aec.Structural.DatabaseServices
{
  [Wrapper("AECSTrimPlane")]
  public class TrimPlane : ImpObject
  {
    protected internal TrimPlane(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECSTrimPlane* GetImpObj()
    {
      return (AECSTrimPlane*)this.UnmanagedObject.ToPointer();
    }
  }

}
