/*
 * Wraps a native progress meter whose lifecycle and progress methods are all empty virtual hooks
 * for subclasses to override. Disposal frees the native object with the native delete operator.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Runtime
{
  [Wrapper("AcDbHostAppProgressMeter")]
  public class ProgressMeter : DisposableWrapper
  {
    protected ProgressMeter(IntPtr umg, bool autoDelete)
      : base(umg, autoDelete)
    {
    }

    internal unsafe OdDbHostAppProgressMeter* GetImpObj()
    {
      return (OdDbHostAppProgressMeter*)(UnmanagedObject.ToPointer());
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }

    public virtual void MeterProgress() { }

    public virtual void SetLimit(int max) { }

    public virtual void Start(string displayString) { }

    public virtual void Start() { }

    public virtual void Stop() { }
  }
}
