/*
 * Disposable wrapper over a native home view whose equality is reference identity. Equals and both
 * operators compare the managed wrapper objects, not native contents. The unmanaged object is
 * deleted through TD_Db.operator_delete.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbHomeView")]
  public class DbHomeView : DisposableWrapper, ICloneable
  {
    public DbHomeView(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public virtual object Clone()
    {
      return (object) null;
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)UnmanagedObject.ToPointer(), 8UL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Two separate wrappers over the same native pointer are still unequal here.
      return obj is DbHomeView && (object) this == obj;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(DbHomeView lhvw, DbHomeView rhvw)
    {
      // Two nulls compare equal, and null against an instance compares unequal.
      return object.ReferenceEquals(lhvw, rhvw);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(DbHomeView lhvm, DbHomeView rhvw)
    {
      return !object.ReferenceEquals(lhvm, rhvw);
    }

    public void ToggleDefaultSettings()
    {
    }
  }
}
