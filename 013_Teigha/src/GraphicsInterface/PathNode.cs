/*
 * Wraps a native graphics path node without owning it, so disposing the wrapper releases nothing
 * on the native side.
 */
using Teigha.Geometry;
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;
using ErrorStatusException = Teigha.Runtime.Exception;
using Teigha;
using Teigha.GraphicsSystem;

namespace Teigha.GraphicsInterface
{
  #region wrapper PathNodeProxy class
  public class PathNode : Teigha.Runtime.DisposableWrapper
  {
    #region Wrappers
    internal unsafe OdGiPathNode* GetImpObj()
    {
      return (OdGiPathNode*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Left empty so the native node is never deleted from here, whatever autoDelete value was
    /// passed to the constructor.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      // We don't own the object
    }
    #endregion
    #region Constructors
    protected internal PathNode
    (
      System.IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
      : base(unmanagedPointer, autoDelete)
    { }
    #endregion
  }
  #endregion
}
