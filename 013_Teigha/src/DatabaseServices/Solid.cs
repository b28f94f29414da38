/*
 * Managed wrapper for a native solid entity; the Entity base holds the native pointer and
 * GetImpObj reinterprets it as the typed native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSolid")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Solid>))]
  public class Solid : Entity
  {
    internal unsafe OdDbSolid* GetImpObj()
    {
      IntPtr tmp = UnmanagedObject;
      return (OdDbSolid*)(tmp.ToPointer());
    }

    protected internal Solid(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }
  }
}
