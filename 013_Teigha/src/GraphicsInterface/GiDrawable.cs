using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using System.Runtime.InteropServices;


namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Wrapper for OdGiLightTraits.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiLightTraits</c>.
  /// </remarks>
  [Wrapper("OdGiLightTraits")]
  public abstract partial class LightTraits : NonEntityTraits
  {
    /// <summary>
    /// Gets and sets state of lightsource
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ property <c>OdGiLightTraits::setState</c>.
    /// </remarks>
    public abstract bool On
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get;
      [param: MarshalAs(UnmanagedType.I1)]
      set;
    }
    protected internal LightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiLightTraits* GetImpObj()
    {
      return (OdGiLightTraits*)this.UnmanagedObject.ToPointer();
    }
  }

  /// <summary>
  /// Wrapper for OdGiStandardLightTraits.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiStandardLightTraits</c>.
  /// </remarks>
  [Wrapper("OdGiStandardLightTraits")]
  public abstract partial class StandardLightTraits : LightTraits
  {
    protected internal StandardLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiStandardLightTraits* GetImpObj()
    {
      return (OdGiStandardLightTraits*)this.UnmanagedObject.ToPointer();
    }
  }

  /// <summary>
  /// Wrapper for OdGiDistantLightTraits.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiDistantLightTraits</c>.
  /// </remarks>
  [Wrapper("OdGiDistantLightTraits")]
  public abstract partial class DistantLightTraits : StandardLightTraits
  {
    protected internal DistantLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiDistantLightTraits* GetImpObj()
    {
      return (OdGiDistantLightTraits*)this.UnmanagedObject.ToPointer();
    }
  }
}
