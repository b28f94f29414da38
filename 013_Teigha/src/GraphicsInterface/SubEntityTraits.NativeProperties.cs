/*
 * Exposes a native sub-entity traits object as managed properties: each getter and setter hands
 * the pointer from GetImpObj() and the value straight to a matching NativeMethods call. Nothing is
 * cached on the managed side, so a read returns whatever the native side reports at that moment.
 * AddLight forwards a light ObjectId in the same way. Every member is a sealed override, so
 * derived types cannot change this forwarding.
 */
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  partial class ImpSubEntityTraits
  {
    /// <summary>
    /// Color is the short form; TrueColor below is a separate EntityColor property with its own
    /// native getter and setter, so on the managed side setting one does not pass through the
    /// other.
    /// </summary>
    public sealed override unsafe short Color
    {
      get { return NativeMethods.OdGiSubEntityTraits_getColor(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setColor(GetImpObj(), value); }
    }

    /// <summary>
    /// DrawFlags is a plain int passed through unchanged; no bits are checked or masked before the
    /// native call.
    /// </summary>
    public sealed override unsafe int DrawFlags
    {
      get { return NativeMethods.OdGiSubEntityTraits_getDrawFlags(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setDrawFlags(GetImpObj(), value); }
    }

    public sealed override unsafe FillType FillType
    {
      get { return NativeMethods.OdGiSubEntityTraits_getFillType(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setFillType(GetImpObj(), value); }
    }

    /// <summary>
    /// Layer, LineType, Material and VisualStyle all travel to and from the native side as ObjectId
    /// values.
    /// </summary>
    public sealed override unsafe ObjectId Layer
    {
      get { return NativeMethods.OdGiSubEntityTraits_getLayer(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setLayer(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId LineType
    {
      get { return NativeMethods.OdGiSubEntityTraits_getLineType(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setLineType(GetImpObj(), value); }
    }

    public sealed override unsafe double LineTypeScale
    {
      get { return NativeMethods.OdGiSubEntityTraits_getLineTypeScale(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setLineTypeScale(GetImpObj(), value); }
    }

    public sealed override unsafe LineWeight LineWeight
    {
      get { return NativeMethods.OdGiSubEntityTraits_getLineWeight(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setLineWeight(GetImpObj(), value); }
    }

    /// <summary>
    /// The getter returns whatever the native call yields; this property keeps no cached Mapper
    /// between calls.
    /// </summary>
    public sealed override unsafe Mapper Mapper
    {
      get { return NativeMethods.OdGiSubEntityTraits_getMapper(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setMapper(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId Material
    {
      get { return NativeMethods.OdGiSubEntityTraits_getMaterial(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setMaterial(GetImpObj(), value); }
    }

    public sealed override unsafe bool Sectionable
    {
      get { return NativeMethods.OdGiSubEntityTraits_getSectionable(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setSectionable(GetImpObj(), value); }
    }

    public sealed override unsafe SelectionFlags SelectionFlags
    {
      get { return NativeMethods.OdGiSubEntityTraits_getSelectionFlags(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setSelectionFlags(GetImpObj(), value); }
    }

    public sealed override unsafe bool SelectionOnlyGeometry
    {
      get { return NativeMethods.OdGiSubEntityTraits_getSelectionOnlyGeometry(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setSelectionOnlyGeometry(GetImpObj(), value); }
    }

    public sealed override unsafe ShadowFlags ShadowFlags
    {
      get { return NativeMethods.OdGiSubEntityTraits_getShadowFlags(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setShadowFlags(GetImpObj(), value); }
    }

    public sealed override unsafe double Thickness
    {
      get { return NativeMethods.OdGiSubEntityTraits_getThickness(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setThickness(GetImpObj(), value); }
    }

    public sealed override unsafe EntityColor TrueColor
    {
      get { return NativeMethods.OdGiSubEntityTraits_getTrueColor(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setTrueColor(GetImpObj(), value); }
    }

    public sealed override unsafe ObjectId VisualStyle
    {
      get { return NativeMethods.OdGiSubEntityTraits_getVisualStyle(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setVisualStyle(GetImpObj(), value); }
    }

    public sealed override unsafe Transparency Transparency
    {
      get { return NativeMethods.OdGiSubEntityTraits_getTransparency(GetImpObj()); }
      set { NativeMethods.OdGiSubEntityTraits_setTransparency(GetImpObj(), value); }
    }

    /// <summary>
    /// AddLight is the only member here that is not a property; it sends one light id per call.
    /// </summary>
    public sealed override unsafe void AddLight(ObjectId lightId)
    {
      NativeMethods.OdGiSubEntityTraits_AddLight(GetImpObj(), lightId);
    }
  }
}
