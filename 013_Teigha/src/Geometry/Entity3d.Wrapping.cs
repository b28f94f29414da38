using System;
using System.Reflection;

namespace Teigha.Geometry
{
  public abstract partial class Entity3d
  {
    internal unsafe NativeObjectBase* GetImpObj()
    {
      return (NativeObjectBase*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Wraps a native entity in the class whose Wrapper attribute names its native class; null for null.
    /// </summary>
    internal static unsafe Entity3d Create(IntPtr unmanagedPointer)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      string nativeName = NativeMethods.OdGeEntity3d_className((NativeObjectBase*)unmanagedPointer.ToPointer());
      foreach (Type type in typeof(Entity3d).Assembly.GetTypes())
      {
        if (type.IsAbstract || !typeof(Entity3d).IsAssignableFrom(type))
          continue;
        foreach (Teigha.Runtime.WrapperAttribute attribute in type.GetCustomAttributes(typeof(Teigha.Runtime.WrapperAttribute), false))
          if (attribute.WrappedClass == nativeName)
            return (Entity3d)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { unmanagedPointer }, null);
      }
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.WrongObjectType);
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.OdGeEntity3d_delete(GetImpObj());
    }

    /// <summary>
    /// Copies the native entity into a new wrapper of the same class.
    /// </summary>
    public virtual unsafe object Clone()
    {
      IntPtr copy = (IntPtr)NativeMethods.OdGeEntity3d_copy(GetImpObj());
      return Activator.CreateInstance(GetType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { copy }, null);
    }
  }
}
