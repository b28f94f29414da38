/*
 * Managed wrapper for a native shape entity; the Entity base holds the native pointer and
 * GetImpObj reinterprets it as the typed native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Shape>))]
  [Wrapper("AcDbShape")]
  public class Shape : Entity
  {
    internal unsafe OdDbShape* GetImpObj()
    {
      IntPtr tmp = UnmanagedObject;
      return (OdDbShape*)(tmp.ToPointer());
    }

    protected internal Shape(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }
  }
}
