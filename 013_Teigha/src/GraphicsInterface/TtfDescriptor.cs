/*
 * Wraps a native TrueType font descriptor. The wrapper either creates the descriptor itself and
 * owns it, or adopts an existing pointer with ownership chosen by the caller.
 */
using System;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Represents a font descriptor for TrueType fonts.
  /// </summary>
  [System.ComponentModel.Category("For Teigha only")]
  [Teigha.Runtime.Wrapper("OdTtfDescriptor")]
  public class TtfDescriptor : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe OdTtfDescriptor* GetImpObj() { return (OdTtfDescriptor*)UnmanagedObject.ToPointer(); }

    internal TtfDescriptor(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }

    /// <summary>
    /// Allocates a fresh native descriptor and passes autoDelete as true, so this wrapper owns it.
    /// </summary>
    public unsafe TtfDescriptor()
      : base((IntPtr)TD_Db.odTtfDescriptor_new(), true)
    { }

    protected override unsafe void DeleteUnmanagedObject()
    {
      // Overrides the base deletion hook, freeing the native descriptor through
      // TD_Db.operator_delete.
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }
  }
}
