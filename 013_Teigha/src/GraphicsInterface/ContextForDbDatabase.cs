/*
 * Wraps a native drawing context tied to a database. Apart from reinterpreting its unmanaged
 * pointer as that context type, it answers two context queries with fixed values instead of asking
 * native code.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices; 
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// C# wrapper for OdGiContextForDbDatabase.
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiContextForDbDatabase</c>.
  /// </remarks>

  public partial class ContextForDbDatabase : Context
  {
    internal unsafe OdGiContextForDbDatabase* GetImpObj()
    {
      return (OdGiContextForDbDatabase*)(this.UnmanagedObject.ToPointer());
    }
    internal ContextForDbDatabase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Always false: output from this context is never reported as PostScript, whatever the native
    /// object holds.
    /// </summary>
    public override bool IsPostScriptOut
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return false; }
    }

    /// <summary>
    /// Also constant false, so callers reading this wrapper never see boundary clipping turned on.
    /// </summary>
    public override bool IsBoundaryClipping
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return false; }
    }
  }
}
