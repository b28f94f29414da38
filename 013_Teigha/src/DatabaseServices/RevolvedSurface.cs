/*
 * Wraps native revolve options and the revolved surface that uses them. RevolveOptions owns its
 * native memory: Clone allocates a block, clone-constructs into it and hands it to a wrapper
 * created with autoDelete true, and DeleteUnmanagedObject destroys and frees it with the matching
 * size. RevolvedSurface reads its options as a fresh copy, writes them from a given wrapper's
 * pointer, and exposes the revolved entity as a wrapper created with autoDelete false.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbRevolveOptions")]
  public class RevolveOptions : DisposableWrapper, ICloneable
  {
    internal unsafe OdDbRevolveOptions* GetImpObj()
    {
      return (OdDbRevolveOptions*)UnmanagedObject.ToPointer();
    }

    protected internal RevolveOptions(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The check runs in the result object's constructor, which is given this instance, the entity,
    /// the axis point and direction, and the flag.
    /// </summary>
    public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity ent, Point3d axisPnt, Vector3d axisDir, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
      => new RevolveOptionsCheckRevolveCurveOut(this, ent, axisPnt, axisDir, displayErrorMessages);

    public unsafe object Clone()
    {
      // Allocation comes before cloning so the created flag can tell the finally block whether
      // this raw block still needs freeing.
      OdDbRevolveOptions* pValue = (OdDbRevolveOptions*)Module1.@new(8ul);
      bool created = false;
      OdDbRevolveOptions* result;
      try
      {
        if (pValue != null)
          result = Module1.RevolveOptions_clone(pValue, GetImpObj());
        else
          result = null;
        // Reached only if nothing above threw, so the block is kept and ownership moves to the
        // wrapper built below.
        created = true;
      }
      finally
      {
        if (!created)
          Module1.delete((void*)pValue, 8ul);
      }
      var obj = new IntPtr(result);
      return new RevolveOptions(obj, true);
    }

    /// <summary>
    /// The native object is torn down before Module1.delete frees its block, using the size Clone
    /// allocated; a null pointer skips both calls.
    /// </summary>
    protected override sealed unsafe void DeleteUnmanagedObject()
    {
      OdDbRevolveOptions* pOptions = GetImpObj();
      if (pOptions != null)
      {
        Module1.RevolveOptions_delete(pOptions);
        Module1.delete((void*)pOptions, 8ul);
      }
    }
  }

  [Wrapper("AcDbRevolvedSurface")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RevolvedSurface, TD_Mgd]], TD_Mgd")]
  public class RevolvedSurface : Surface
  {
    internal unsafe OdDbRevolvedSurface* GetImpObj()
    {
      return (OdDbRevolvedSurface*)UnmanagedObject.ToPointer();
    }

    protected internal RevolvedSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe Entity RevolveEntity
    {
      get
      {
        // A null native entity yields null rather than a wrapper.
        OdDbEntity* pEntity = Module1.RevolvedSurface_getRevolveEntity(GetImpObj());
        if (pEntity == null)
          return null;
        // RXObject.Create receives false for autoDelete, unlike the wrappers Clone builds, which
        // get true.
        return (Entity)RXObject.Create(new IntPtr(pEntity), false);
      }
    }

    public unsafe RevolveOptions RevolveOptions
    {
      get
      {
        // The native getter fills the options behind a new wrapper, so callers get a copy, not a
        // live view.
        var ret = new RevolveOptions();
        OdDbRevolveOptions* pValue = (OdDbRevolveOptions*)ret.UnmanagedObject.ToPointer();
        Module1.RevolvedSurface_revolveOptions(GetImpObj(), pValue);
        return ret;
      }
      set
      {
        OdDbRevolveOptions* pValue = (OdDbRevolveOptions*)value.UnmanagedObject.ToPointer();
        // Passes the value's native pointer to the native setter.
        Module1.RevolvedSurface_setRevolveOptions(GetImpObj(), pValue);
      }
    }
  }
}
