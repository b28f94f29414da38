/*
 * Wraps a native material color with identity-based equality: two wrappers are equal exactly when
 * they point at the same native object.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  [Teigha.Runtime.Wrapper("OdGiMaterialColor")]
  public sealed class MaterialColor : Teigha.Runtime.RXObject
  {
    internal MaterialColor(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    internal unsafe OdGiMaterialColorNet* GetImpObj()
    {
      return (OdGiMaterialColorNet*)UnmanagedObject.ToPointer();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool Equals(object other)
    {
      // Any argument that is not a MaterialColor, null included, compares unequal.
      MaterialColor other_ = other as MaterialColor;
      if(other_ == null)
        return false;
      
      return GetImpObj() == other_.GetImpObj();
    }
    /// <summary>
    /// Hashes the wrapped pointer, which agrees with Equals, so wrappers around one native object
    /// share a hash.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }
  }
}
