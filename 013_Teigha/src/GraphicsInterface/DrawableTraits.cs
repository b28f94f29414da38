/*
 * Declares the abstract traits object that drawables configure, plus two concrete variants that
 * reject every trait change. Layer flags arrive as a raw byte through SetLayerFlagsInternal, which
 * turns it into a LayerFlags set and dispatches it to the protected abstract SetLayerFlags.
 */
using System;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.DatabaseServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiDrawableTraits")]
  public abstract partial class DrawableTraits : RXObject
  {
    internal unsafe OdGiDrawableTraits* GetImpObj()
    {
      return (OdGiDrawableTraits*)this.UnmanagedObject.ToPointer();
    }
    protected DrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// These are bit flags that combine, so a byte of 3 becomes Off | Frozen.
    /// </summary>
    [Wrapper("OdGiDrawableTraits::LayerFlags")]
    [Flags()]
    public enum LayerFlags
    {
        None = 0,
        Off = 1,
        Frozen = 2,
        Zero = 4,
    }
    internal void SetLayerFlagsInternal(byte flags)
    {
      // The byte is cast without any check, so undefined bits such as 8 pass through unchanged.
      SetLayerFlags((DrawableTraits.LayerFlags)flags);
    }
    protected abstract void SetLayerFlags(DrawableTraits.LayerFlags flags);
    public abstract void AddLight(ObjectId lightId);
    public abstract void SetupForEntity(Entity entity);
  }
  class ImpDrawableTraits : DrawableTraits
  {
    public ImpDrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Every override in both Imp classes throws NotSupportedException, so these traits can't be
    /// used for layer flags, lights or entity setup.
    /// </summary>
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
      throw new NotSupportedException();
    }
    public sealed override void AddLight(ObjectId lightId)
    {
        throw new NotSupportedException();
    }
    public sealed override void SetupForEntity(Entity entity)
    {
      throw new NotSupportedException();
    }
  }
  class ImpDrawableTraits2 : DrawableTraits
  {
    public ImpDrawableTraits2() { }
    protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
    {
      throw new NotSupportedException();
    }
    public sealed override void AddLight(ObjectId lightId)
    {
      throw new NotSupportedException();
    }
    public sealed override void SetupForEntity(Entity entity)
    {
      throw new NotSupportedException();
    }
  }
}
