/*
 * Wraps a native plot style services module as an ImpModule. The internal constructor forwards the
 * pointer and ownership flag, and GetImpObj casts that pointer to OdPsPlotStyleServices for native
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Core;
using Teigha;
using ErrorStatusException = Teigha.Runtime.Exception;
using Teigha.Runtime;

namespace Teigha.Runtime
{
  [Wrapper("OdPsPlotStyleData")]
  public class PlotStyleServices : ImpModule
  {
    #region Constructors
    internal PlotStyleServices
    (
      System.IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete
    )
      : base(unmanagedPointer, autoDelete)
    { }
    #endregion
    #region Wrappers
    internal unsafe OdPsPlotStyleServices* GetImpObj()
    {
      return (OdPsPlotStyleServices*)UnmanagedObject.ToPointer();
    }
    #endregion
  }
}
