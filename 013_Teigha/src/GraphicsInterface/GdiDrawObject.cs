/*
 * Defines the abstract contract for a GDI-drawable object. Subclasses supply Draw, which renders
 * into a device-context handle within the given bounds, and the Width and Height properties. Both
 * constructors ignore their arguments, and the unmanaged hooks do nothing.
 */
using System.Runtime.InteropServices;
using System;
using System.Drawing;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// Represents a handle to a Graphics Device Interface (GDI) draw object. 
  /// </remarks>
  [Wrapper("OdGiGdiDrawObject")]
  public abstract class GdiDrawObject
  {
        protected GdiDrawObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
    {
    }
    protected GdiDrawObject()
    {
    }
    protected virtual void DeleteUnmanagedObject()
    {
    }
    /// <summary>
    /// The result is marshalled as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    public abstract bool Draw(IntPtr hDC, Rectangle bounds);
    public abstract int Height { get; set; }
    private void InitUnmanagedObject()
    {
    }
    public abstract int Width { get; set; }
  }
}
