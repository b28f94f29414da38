using System;
using System.Collections.Generic;
using System.Reflection;

namespace Teigha.Runtime
{
  public abstract partial class RXObject
  {
    private static Dictionary<string, Type> s_wrapperTypes;

    /// <summary>
    /// For classes implemented in managed code; they are attached to a native object later, if ever.
    /// </summary>
    protected RXObject()
    {
    }

    protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a native object in the managed class whose Wrapper attribute names the object's
    /// native class ("AcDb" names stand for the kernel's "OdDb" classes); ImpRXObject when none does.
    /// </summary>
    internal static unsafe RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      string nativeName = TD_Db.odrxObject_className((OdRxObject*)unmanagedPointer.ToPointer());
      Type type;
      if (nativeName == null || !WrapperTypes.TryGetValue(nativeName, out type) || type.IsAbstract)
        type = typeof(ImpRXObject);
      return (RXObject)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
    }

    private static Dictionary<string, Type> WrapperTypes
    {
      get
      {
        if (s_wrapperTypes == null)
        {
          Dictionary<string, Type> types = new Dictionary<string, Type>();
          foreach (Type type in typeof(RXObject).Assembly.GetTypes())
          {
            if (!typeof(RXObject).IsAssignableFrom(type))
              continue;
            foreach (WrapperAttribute attribute in type.GetCustomAttributes(typeof(WrapperAttribute), false))
            {
              string name = attribute.WrappedClass;
              if (name.StartsWith("Ac"))
                name = "Od" + name.Substring(2);
              types[name] = type;
            }
          }
          s_wrapperTypes = types;
        }
        return s_wrapperTypes;
      }
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.odrxObject_release(GetImpObj());
    }

    public virtual unsafe object Clone()
    {
      return Create((IntPtr)TD_Db.odrxObject_clone(GetImpObj()), true);
    }
  }
}
