/*
 * Declares the abstract set of per-subentity drawing attributes as get/set properties, and
 * ImpSubEntityTraits, a concrete subclass over a native pointer. ImpDrawableTraits throws on layer
 * flags and entity setup, but ImpSubEntityTraits accepts both as silent no-ops.
 */
using System;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.DatabaseServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiSubEntityTraits")]
  public abstract class SubEntityTraits : DrawableTraits
  {
    protected SubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    internal unsafe OdGiSubEntityTraits* GetImpObj()
    {
      return (OdGiSubEntityTraits*)this.UnmanagedObject.ToPointer();
    }
    public abstract short Color { get; set; }
    public abstract int DrawFlags { get; set; }
    public abstract FillType FillType { get; set; }
    public abstract ObjectId Layer { get; set; }
    public abstract ObjectId LineType { get; set; }
    public abstract double LineTypeScale { get; set; }
    public abstract LineWeight LineWeight { get; set; }
    public abstract Mapper Mapper { get; set; }
    public abstract ObjectId Material { get; set; }
    public abstract PlotStyleDescriptor PlotStyleDescriptor { get; set; }
    /// <summary>
    /// The bool accessors are marshalled as one byte in both directions.
    /// </summary>
    public abstract bool Sectionable { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    public abstract SelectionFlags SelectionFlags { get; set; }
    public abstract bool SelectionOnlyGeometry { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    public abstract ShadowFlags ShadowFlags { get; set; }
    public abstract double Thickness { get; set; }
    public abstract EntityColor TrueColor { get; set; }
    public abstract ObjectId VisualStyle { get; set; }
    public abstract Transparency Transparency { get; set; }
  }

  partial class ImpSubEntityTraits : SubEntityTraits
  {
    public ImpSubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Both overrides do nothing, so callers can invoke them with no effect and no error.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
    }
    public sealed override void SetupForEntity(Entity entity)
    {
    }
    /// <summary>
    /// The plot style is not stored: reads always return a default descriptor and writes are
    /// dropped, so a value set here can't be read back.
    /// </summary>
    public sealed override PlotStyleDescriptor PlotStyleDescriptor
    {
      get
      {
        PlotStyleDescriptor result;
        result = new PlotStyleDescriptor();
        return result;
      }
      set
      {
      }
    }
  }
}
