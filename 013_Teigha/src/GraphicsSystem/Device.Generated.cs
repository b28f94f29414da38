/*
 * Declares the managed contract for a native graphics device. Its members manage an indexed list
 * of views (create, add, insert, look up, erase) and drive redraw through Invalidate and Update.
 * They also track output size, take bitmap snapshots and hold the palette and background color.
 * Every operation here is abstract, so a subclass must supply the behavior; GetImpObj gives
 * subclasses the native pointer.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  [Teigha.Runtime.Wrapper("OdGsDevice")]
  public abstract class Device : Teigha.Runtime.RXObject
  {
    protected internal unsafe OdGsDevice* GetImpObj()
    {
      return (OdGsDevice*)UnmanagedObject.ToPointer();
    }
    protected internal Device(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    public abstract void Add(View pView);
    public abstract Teigha.GraphicsInterface.Context UserGiContext { get; set; }
    /// <summary>
    /// Invalidate and Update each come in a form without arguments and a form taking a Rectangle.
    /// </summary>
    public abstract void Invalidate(System.Drawing.Rectangle screenRect);
    public abstract void Invalidate();
    public abstract void Update(System.Drawing.Rectangle pUpdatedRect);
    public abstract void Update();
    /// <summary>
    /// Size can be set from an Extents2d, a Rectangle or a Size, and read back in those same three
    /// forms through GetSizeExt, GetSizeRect and GetSize.
    /// </summary>
    public abstract void OnSize(Teigha.DatabaseServices.Extents2d outputRect);
    public abstract void OnSize(System.Drawing.Rectangle outputRect);
    public abstract void OnSize(System.Drawing.Size size);
    public abstract System.Drawing.Size GetSize();
    public abstract System.Drawing.Rectangle GetSizeRect();
    public abstract Teigha.DatabaseServices.Extents2d GetSizeExt();
    public abstract System.Drawing.Bitmap GetSnapshot(System.Drawing.Rectangle rectangle);
    public abstract void OnRealizeForegroundPalette();
    public abstract void OnRealizeBackgroundPalette();
    public abstract void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels);
    /// <summary>
    /// The shorter CreateView overloads leave out the layer-visibility flag and then the view info.
    /// </summary>
    public abstract View CreateView(ClientViewInfo pViewInfo, [MarshalAs(UnmanagedType.U1)] bool enableLayerVisibilityPerView);
    public abstract View CreateView(ClientViewInfo pViewInfo);
    public abstract View CreateView();
    public abstract void InsertView(int viewIndex, View pView);
    public abstract Model CreateModel();
    /// <summary>
    /// Views can be erased by index or by View object, and each overload reports success as a
    /// one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool Erase(int viewIndex);
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool Erase(Teigha.GraphicsSystem.View pView);
    public abstract void EraseAll();
    public abstract View ViewAt(int viewIndex);
    public abstract bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract int NumViews { get; }
    public abstract System.Drawing.Color BackgroundColor { get; set; }
    /// <summary>
    /// The palette can be set through this method or the LogicalPalette property; ImpDevice routes
    /// the property setter to this method.
    /// </summary>
    public abstract void SetLogicalPalette(System.Drawing.Color[] logicalPalette);
    public abstract System.Drawing.Color[] LogicalPalette { get; set; }
  }
}
