/*
 * Declares the abstract managed side of the native drawing contexts. CommonDraw exposes the shared
 * queries and traits, and WorldDraw adds world-space geometry. Each GetImpObj reinterprets the
 * wrapper's UnmanagedObject as the matching native pointer type.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.GraphicsInterface.internalutils;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiCommonDraw")]
  public abstract class CommonDraw : RXObject
  {
    internal unsafe OdGiCommonDraw* GetImpObj()
    {
      return (OdGiCommonDraw*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// This constructor is internal, so only this assembly can derive from CommonDraw directly;
    /// other code goes through the protected constructor of WorldDraw.
    /// </summary>
    internal CommonDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    public abstract Context Context { get; }
    public abstract bool IsDragging { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract int NumberOfIsolines { get; }
    public abstract Geometry RawGeometry { get; }
    public abstract bool RegenAbort { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract RegenType RegenType { get; }
    public abstract SubEntityTraits SubEntityTraits { get; }
    public abstract double Deviation(DeviationType deviationType, Point3d pointOnCurve);
  }

  [Wrapper("OdGiWorldDraw")]
  public abstract class WorldDraw : CommonDraw
  {
    protected WorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Hides the base GetImpObj with new, so the pointer type returned depends on the static type
    /// of the reference that calls it.
    /// </summary>
    internal new unsafe OdGiWorldDraw* GetImpObj()
    {
      return (OdGiWorldDraw*)this.UnmanagedObject.ToPointer();
    }
    public abstract WorldGeometry Geometry { get; }
  }
}
