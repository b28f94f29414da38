using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Base of every object that can draw itself.
  /// </summary>
  [Wrapper("OdGiDrawable")]
  public abstract class Drawable : RXObject
  {
    protected internal Drawable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal new unsafe OdGiDrawable* GetImpObj()
    {
      return (OdGiDrawable*)UnmanagedObject.ToPointer();
    }
  }
}
