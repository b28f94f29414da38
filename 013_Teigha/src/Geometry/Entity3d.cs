/*
 * Abstract root of the 3D geometry wrappers such as Curve3d and Surface. The private protected
 * constructor always passes autoDelete true to DisposableWrapper, so each derived wrapper owns its
 * native object.
 */
using Teigha.Runtime;
using System;
using Db = Teigha.DatabaseServices;

namespace Teigha.Geometry
{
  #region Entity3d
  [Wrapper("OdGeEntity3d")]
  public abstract partial class Entity3d : DisposableWrapper, ICloneable
  {
    #region Internal functions

    internal unsafe NativeRecord43* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord43*) impObj.ToPointer();
    }

    #endregion

    #region Private constructors

    private protected Entity3d(
      IntPtr unmanagedPointer)
      : base(unmanagedPointer, true) 
    {
    }

    #endregion

  }
  #endregion
}
