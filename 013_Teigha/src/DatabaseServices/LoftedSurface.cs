/*
 * Wraps native loft options and the lofted surface that carries them. LoftOptions owns its native
 * block: Clone allocates raw memory and clone-constructs into it, and DeleteUnmanagedObject later
 * tears it down and frees it with the same size. The curve checks either throw on a nonzero native
 * result or return result objects built from this instance. LoftedSurface copies its options out
 * into a new wrapper on read and passes a wrapper's native pointer in on write.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Loft options class for OdDbLoftSurface entity
  /// </summary>
  [Wrapper("OdDbLoftOptions")]
  public class LoftOptions : DisposableWrapper, ICloneable
  {
    internal unsafe OdDbLoftOptions* GetImpObj()
    {
      return (OdDbLoftOptions*)UnmanagedObject.ToPointer();
    }

    protected internal LoftOptions(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Any nonzero native result means failure and becomes a Runtime.Exception carrying that code
    /// as an ErrorStatus; zero returns normally.
    /// </summary>
    public unsafe void CheckPathCurve(Entity pathCurve, bool displayErrorMessages)
    {
      OdResult res = Module1.LoftOptions_CheckPathCurve(GetImpObj(), pathCurve.GetImpObj(), displayErrorMessages);
      if ((OdResult)0 != res)
        throw new Runtime.Exception((ErrorStatus)res);
    }

    /// <summary>
    /// The check itself runs inside the result object's constructor, which receives this instance
    /// and the arguments.
    /// </summary>
    public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(Entity[] crossSectionCurves, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
      => new LoftOptionsCheckCurvesOut(this, crossSectionCurves, displayErrorMessages);

    public LoftOptionsCheckCurvesOut CheckLoftCurves(Entity[] crossSectionCurves, Entity[] guideCurves, Entity pPathCurve, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
      => new LoftOptionsCheckCurvesOut(this, crossSectionCurves, guideCurves, pPathCurve, displayErrorMessages);

    public unsafe object Clone()
    {
      // Raw memory is requested first, and the clone is built into it afterwards, so the block
      // must be freed by hand if the clone step throws.
      OdDbLoftOptions* pValue = (OdDbLoftOptions*)Module1.@new(8ul);
      bool created = false;
      OdDbLoftOptions* result;
      try
      {
        if (pValue != null)
        {
          result = Module1.LoftOptions_clone(pValue, GetImpObj());
          created = true;
        }
        else
          result = null;
        // Once this flag is set, the finally block keeps the allocated block, and the new wrapper
        // below takes ownership of it.
        created = true;
      }
      finally { if (!created)
          Module1.delete((void*)pValue, 8ul); }
      // Passing true for autoDelete makes the new wrapper's DeleteUnmanagedObject release this
      // block.
      var obj = new IntPtr(result);
      return new LoftOptions(obj, true);
    }

    /// <summary>
    /// LoftOptions_delete runs on the object before Module1.delete frees its memory, with the same
    /// size Clone allocated; a null pointer skips both steps.
    /// </summary>
    protected override sealed unsafe void DeleteUnmanagedObject()
    {
      OdDbLoftOptions* pOptions = GetImpObj();
      if (pOptions != null)
      {
        Module1.LoftOptions_delete(pOptions);
        Module1.delete((void*)pOptions, 8ul);
      }
    }
  }

  [Wrapper("AcDbLoftedSurface")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.LoftedSurface, TD_Mgd]], TD_Mgd")]
  public class LoftedSurface : Surface
  {
    internal unsafe OdDbLoftedSurface* GetImpObj()
    {
      return (OdDbLoftedSurface*)UnmanagedObject.ToPointer();
    }

    protected internal LoftedSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe LoftOptions LoftOptions
    {
      [Category("Misc")]
      get
      {
        // The native getter writes into the options object behind a freshly constructed wrapper,
        // so each read returns a separate copy.
        var ret = new LoftOptions();
        OdDbLoftOptions* pValue = (OdDbLoftOptions*)ret.UnmanagedObject.ToPointer();
        Module1.LoftedSurface_loftOptions(GetImpObj(), pValue);
        return ret;
      }
      set
      {
        OdDbLoftOptions* pValue = (OdDbLoftOptions*)value.UnmanagedObject.ToPointer();
        // The value's native options are passed by pointer, and any nonzero native result is
        // handed to Interop.Check.
        Interop.Check((int)Module1.LoftedSurface_setLoftOptions(GetImpObj(), pValue));
      }
    }

    public unsafe int NumberOfCrossSections
    {
      [Category("Geometry")]
      get
      {
        // Read live from the native surface on every access; nothing is cached.
        return Module1.LoftedSurface_numberOfCrossSections(GetImpObj());
      }
    }
  }
}
