/*
 * Wraps native sweep options with the same ownership scheme as the loft and revolve options. Clone
 * builds a new native copy in raw memory, freeing that memory if cloning throws, and gives it to
 * an owning wrapper. DeleteUnmanagedObject destroys and frees it with the matching size. The path
 * check throws on a nonzero native result, and the sweep-curve check returns a result object.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbSweepOptions")]
  public class SweepOptions : DisposableWrapper, ICloneable
  {
    internal unsafe OdDbSweepOptions* GetImpObj()
    {
      return (OdDbSweepOptions*)UnmanagedObject.ToPointer();
    }

    protected internal SweepOptions(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathEnt, bool displayErrorMessages)
    {
      // The path entity's native pointer comes from its own GetImpObj, so pathEnt must not be
      // null.
      OdResult res = Module1.SweepOptions_CheckPathCurve(GetImpObj(), pathEnt.GetImpObj(), displayErrorMessages);
      // Zero means success; any other code is thrown as an ErrorStatus with a fixed message.
      if ((OdResult)0 != res)
        throw new Runtime.Exception((ErrorStatus)res, "Failed CheckPathCurve");
    }

    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
      => new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);

    public unsafe object Clone()
    {
      // The size requested here must match the size passed to Module1.delete in both the finally
      // block and DeleteUnmanagedObject.
      OdDbSweepOptions* pValue = (OdDbSweepOptions*)Module1.@new(8ul);
      bool created = false;
      OdDbSweepOptions* result;
      try
      {
        if (pValue != null)
          result = Module1.SweepOptions_clone(pValue, GetImpObj());
        else
          result = null;
        created = true;
      }
      finally
      {
        // Only when the clone call threw is the raw block released here, so a failed clone does
        // not leave it allocated.
        if (!created)
          Module1.delete((void*)pValue, 8ul);
      }
      var obj = new IntPtr(result);
      return new SweepOptions(obj, true);
    }

    protected override sealed unsafe void DeleteUnmanagedObject()
    {
      OdDbSweepOptions* pOptions = GetImpObj();
      if (pOptions != null)
      {
        // Destroys the native options before releasing their memory; reversing the order would run
        // the destroy step on freed memory.
        Module1.SweepOptions_delete(pOptions);
        Module1.delete((void*)pOptions, 8ul);
      }
    }
  }
}
