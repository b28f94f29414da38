/*
 * Wraps a native interval. Whether the wrapper owns the native object depends on the autoDelete
 * flag given to its internal constructor; DeleteUnmanagedObject frees that memory directly.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;

using GE = Teigha.Geometry;

namespace Teigha.Geometry
{
#region Interval
  [Wrapper("OdGeInterval")]
  public sealed partial class Interval : DisposableWrapper
  {
    #region Public static properties

    /// <summary>
    /// Gets an unbounded (infinite) Interval.
    /// </summary>
    public static Interval Unbounded
    {
      get
      {
        // Every access builds a new Interval, so each caller gets a separate wrapper to dispose.
        return new Interval();
      }
    }

    #endregion

    #region Internal functions

    internal unsafe OdGeInterval* GetImpObj()
    {
      IntPtr impObjPtr = UnmanagedObject;
      return ( OdGeInterval*) impObjPtr.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      // Releases the native storage through operator_delete with a size argument of 8; no other
      // cleanup runs here.
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }
    
    #endregion // Internal functions

    #region Internal constructors

    internal Interval( 
      IntPtr obj, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion // Internal constructors

  }
#endregion // Interval
}
