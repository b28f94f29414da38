/*
 * Wraps a native image object, giving access to its native pointer and freeing it when the wrapper
 * deletes its unmanaged object.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Teigha.Geometry;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Custom wrapper class for the ImageBGRA32 class.
  /// </summary>
  [Wrapper("OdGiImageBGRA32")]
  public partial class ImageBGRA32 : DisposableWrapper
  {
    internal unsafe OdGiImageBGRA32* GetImpObj()
    {
      return (OdGiImageBGRA32*)this.UnmanagedObject.ToPointer();
    } 

    protected unsafe override void DeleteUnmanagedObject()
    {
      // Frees the native image through operator_delete.
      Internal.StaticMethods.operator_delete(GetImpObj());
    }

    /// <summary>
    /// Protected, so instances are created by derived or wrapping code. autoDelete is marshalled as
    /// one byte.
    /// </summary>
    protected ImageBGRA32(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
