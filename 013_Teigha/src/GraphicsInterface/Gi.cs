using System;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Teigha.Geometry;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Custom wrapper class for the GradientBackgroundTraits class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiGradientBackgroundTraits</c>.
  /// </remarks>
  [Wrapper("OdGiGradientBackgroundTraits")]
  public abstract partial class GradientBackgroundTraits : NonEntityTraits
  {
    protected internal GradientBackgroundTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiGradientBackgroundTraits* GetImpObj()
    {
      return (OdGiGradientBackgroundTraits*)this.UnmanagedObject.ToPointer();
    }
  }
  /// <summary>
  /// Custom wrapper class for the GroundPlaneBackgroundTraits class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiGroundPlaneBackgroundTraits</c>.
  /// </remarks>
  [Wrapper("OdGiGroundPlaneBackgroundTraits")]
  public abstract partial class GroundPlaneBackgroundTraits : NonEntityTraits
  {
    protected internal GroundPlaneBackgroundTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiGroundPlaneBackgroundTraits* GetImpObj()
    {
      return (OdGiGroundPlaneBackgroundTraits*)this.UnmanagedObject.ToPointer();
    }
  }

  /// <summary>
  /// Custom wrapper class for the ImageBackgroundTraits class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiImageBackgroundTraits</c>.
  /// </remarks>
  [Wrapper("AcGiImageBackgroundTraits")]
  public abstract partial class ImageBackgroundTraits : NonEntityTraits
  {
    protected internal ImageBackgroundTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiImageBackgroundTraits* GetImpObj()
    {
      return (OdGiImageBackgroundTraits*)this.UnmanagedObject.ToPointer();
    }
  }

  /// <summary>
  /// Custom wrapper class for the ImageTexture class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiImageTexture</c>.
  /// </remarks>
  [Wrapper("OdGiImageTexture")]
  public partial class ImageTexture : MaterialTexture
  {
    internal unsafe OdGiImageTexture* GetImpObj()
    {
      return (OdGiImageTexture*)this.UnmanagedObject.ToPointer();
    }

    protected internal ImageTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
  /// <summary>
  /// Custom wrapper class for the ImageFileTexture class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiImageFileTexture</c>.
  /// </remarks>
  [Wrapper("OdGiImageFileTexture")]
  public sealed partial class ImageFileTexture : ImageTexture, System.ICloneable
  {
    protected internal ImageFileTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiImageFileTexture* GetImpObj()
    {
      return (OdGiImageFileTexture*)this.UnmanagedObject.ToPointer();
    }

    public sealed override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public static bool operator ==(ImageFileTexture a, ImageFileTexture b)
    {
      if (ReferenceEquals(a, null))
      {
        return ReferenceEquals(b, null);
      }
      return a.Equals(b);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public static bool operator !=(ImageFileTexture a, ImageFileTexture b)
    {
      return !(a == b);
    }
  }

  /// <remarks>
  /// Corresponds to C++ type <c>OdGiLightAttenuation</c>.
  /// </remarks>
  [Wrapper("OdGiLightAttenuation")]
  public sealed partial class LightAttenuation : RXObject
  {
    protected internal LightAttenuation(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal static LightAttenuation Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool bAutoDelete)
    {
      return new LightAttenuation(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiLightAttenuation* GetImpObj()
    {
      return (OdGiLightAttenuation*)this.UnmanagedObject.ToPointer();
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public sealed override unsafe bool Equals(object obj)
    {
      LightAttenuation p = obj as LightAttenuation;
      if (p == null)
      {
        return false;
      }
      return GetImpObj() == p.GetImpObj();
    }

    public sealed override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }

    /// <remarks>
    /// Corresponds to C++ member <c>OdGiLightAttenuation::type</c>.
    /// </remarks>


    public unsafe AttenuationType AttenuationType
    {
      get { return (AttenuationType)(*(int*)this.GetImpObj()); }
      set { *(int*)this.GetImpObj() = (int)value; }
    }
  }
}
