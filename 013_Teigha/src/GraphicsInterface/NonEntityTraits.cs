/*
 * SubEntityTraits subclass for drawing that has no entity behind it. Every trait it overrides,
 * from colour and layer to transparency and visual style, throws NotSupportedException on both get
 * and set. AddLight, SetSelectionMarker, SetupForEntity and SetLayerFlags throw as well. All
 * overrides are sealed, so subclasses cannot restore them. GetImpObj views the held pointer as
 * OdGiDrawableTraits, and the constructor forwards the pointer and autoDelete to the base.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
  [Teigha.Runtime.Wrapper("AcGiNonEntityTraits")]
  public class NonEntityTraits : SubEntityTraits
  {
    #region Generated

    /// <summary>
    /// Throws on every call, so lights cannot be attached through this traits object.
    /// </summary>
    public sealed override void AddLight(ObjectId lightId)
    {
      throw new NotSupportedException();
    }

    public sealed override void SetSelectionMarker(IntPtr markerId)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Throws on every call, so any path that hands a NonEntityTraits to code expecting per-entity
    /// setup fails here with NotSupportedException.
    /// </summary>
    public sealed override void SetupForEntity(Entity entity)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// The accessors are written set before get, which changes nothing. Because both throw, even
    /// reading the current colour is impossible through this type.
    /// </summary>
    public sealed override short Color
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override int DrawFlags
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override FillType FillType
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override ObjectId Layer
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override ObjectId LineType
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override double LineTypeScale
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override LineWeight LineWeight
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override Mapper Mapper
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override ObjectId Material
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override PlotStyleDescriptor PlotStyleDescriptor
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override bool Sectionable
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override SelectionFlags SelectionFlags
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override bool SelectionOnlyGeometry
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override ShadowFlags ShadowFlags
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override double Thickness
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override EntityColor TrueColor
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override Transparency Transparency
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    public sealed override ObjectId VisualStyle
    {

      set { throw new NotSupportedException(); }
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Protected and sealed: derived classes cannot replace this version, and calling it through
    /// base still throws.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
      throw new NotSupportedException();
    }

    #endregion

    #region Boilerplate
    /// <summary>
    /// Reinterprets the pointer as the general OdGiDrawableTraits type rather than a type specific
    /// to this class.
    /// </summary>
    internal unsafe OdGiDrawableTraits* GetImpObj()
    {
      return (OdGiDrawableTraits*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Forwards the pointer and autoDelete unchanged. Construction succeeds even though almost
    /// every member then throws.
    /// </summary>
    protected internal NonEntityTraits(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }
}
