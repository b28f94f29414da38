/*
 * Bridges a native drawable overrule to managed code. Each virtual method turns its managed
 * drawable and draw-context arguments into native pointers through their GetImpObj methods, then
 * passes them with this overrule's own pointer to the matching native function. Where the native
 * call returns a value, that value is cast back to the managed type. Subclasses can override these
 * methods, and the base versions hand the work to native code.
 */
using System;
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiDrawableOverrule</c>.
  /// </remarks>
  [Wrapper("OdGiDrawableOverrule")]
  public abstract class DrawableOverrule : Runtime.Overrule
  {
    internal DrawableOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdGiDrawableOverrule* GetImpObj()
    {
      return (OdGiDrawableOverrule*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Sealed so subclasses cannot change it. This overrule's pointer is reinterpreted as the
    /// fixed-size record the shared id-filter helper takes, and the ids array is passed to it
    /// unchanged.
    /// </summary>
    public sealed override unsafe void SetIdFilter(DatabaseServices.ObjectId[] ids) { Internal.RxOverrules.OverruleId_set((SizedRecord72*)this.GetImpObj(), ids); }
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiDrawableOverrule::setAttributes</c>.
    /// </remarks>
    public virtual unsafe int SetAttributes(Drawable drawable, DrawableTraits traits)
    {
      // Nothing is checked for null. A null traits throws here, and a null drawable throws on the
      // next line, both before any native call.
      OdGiDrawableTraits* traits_native = traits.GetImpObj();
      OdGiDrawable* drawable_native = drawable.GetImpObj();
      return (int)OdGiDrawableOverrule_setAttributes(GetImpObj(), drawable_native, traits_native);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiDrawableOverrule::worldDraw</c>.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.I1)]
    public virtual unsafe bool WorldDraw(Drawable drawable, WorldDraw wd)
    {
      OdGiWorldDraw* wd_native = wd.GetImpObj();
      OdGiDrawable* drawable_native = drawable.GetImpObj();
      return OdGiDrawableOverrule_worldDraw(GetImpObj(), drawable_native, wd_native);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiDrawableOverrule::viewportDraw</c>.
    /// </remarks>
    public virtual unsafe void ViewportDraw(Drawable drawable, ViewportDraw vd)
    {
      OdGiViewportDraw* vd_native = vd.GetImpObj();
      OdGiDrawable* drawable_native = drawable.GetImpObj();
      // Nothing is returned, so any outcome of the native viewport draw stays hidden from the
      // caller.
      OdGiDrawableOverrule_viewportDraw(GetImpObj(), drawable_native, vd_native);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiDrawableOverrule::viewportDrawLogicalFlags</c>.
    /// </remarks>
    public virtual unsafe int ViewportDrawLogicalFlags(Drawable drawable, ViewportDraw vd)
    {
      OdGiViewportDraw* vd_native = vd.GetImpObj();
      OdGiDrawable* drawable_native = drawable.GetImpObj();
      return (int)OdGiDrawableOverrule_viewportDrawLogicalFlags(GetImpObj(), drawable_native, vd_native);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiDrawableOverrule::regenSupportFlags</c>.
    /// </remarks>
    public virtual unsafe Teigha.Runtime.AdvancedSupportFlags RegenSupportFlags(Drawable drawable)
    {
      OdGiDrawable* drawable_native = drawable.GetImpObj();
      // The native value is cast to the managed enum with no range check, so bits the enum does
      // not name pass through as they are.
      return (Teigha.Runtime.AdvancedSupportFlags)OdGiDrawableOverrule_regenSupportFlags(GetImpObj(), drawable_native);
    }
  }
}
