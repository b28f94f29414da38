/*
 * Abstract root of the 2D geometry wrappers. Its private protected constructor always passes
 * autoDelete true, so each derived wrapper owns its native object.
 */
using Teigha.Runtime;
using System;

namespace Teigha.Geometry
{
  #region Entity2d
  [Wrapper("OdGeEntity2d")]
  public abstract partial class Entity2d : DisposableWrapper, ICloneable
  {
    #region Internal functions

    internal unsafe NativeRecord42* GetImpStoragePtr()
    {
      IntPtr impObj = UnmanagedObject;
      return ( NativeRecord42*) impObj.ToPointer();
    }

    #endregion

    #region Private constructors

    private protected Entity2d(
      IntPtr unmanagedPointer)
      : base(unmanagedPointer, true) 
    {
    }

    #endregion

  }
  #endregion
}
