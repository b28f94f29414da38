using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Custom wrapper class for the ProceduralTexture class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiProceduralTexture</c>.
  /// </remarks>
  [Wrapper("AcGiProceduralTexture")]
  public partial class ProceduralTexture : MaterialTexture
  {
    internal unsafe OdGiProceduralTexture* GetImpObj()
    {
      return (OdGiProceduralTexture*)this.UnmanagedObject.ToPointer();
    }

    internal ProceduralTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <summary>
  /// Custom wrapper class for the GenericTexture class.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiGenericTexture</c>.
  /// </remarks>
  [Wrapper("AcGiGenericTexture")]
  public partial class GenericTexture : ProceduralTexture, System.ICloneable
  {
    internal unsafe OdGiGenericTexture* GetImpObj()
    {
      return (OdGiGenericTexture*)this.UnmanagedObject.ToPointer();
    }

    internal GenericTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
