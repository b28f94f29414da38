/*
 * Wraps a native material texture as an RXObject, reaching the native object through the pointer
 * cast in GetImpObj.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Teigha.Runtime.Wrapper("OdGiMaterialTexture")]
  public class MaterialTexture : Teigha.Runtime.RXObject
  {
    internal unsafe OdGiMaterialTexture* GetImpObj()
    {
      return (OdGiMaterialTexture*)UnmanagedObject.ToPointer();
    }
    protected internal MaterialTexture(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
