/*
 * Wraps three native render objects as DBObject subclasses, each exposing its unmanaged pointer
 * through GetImpObj. RenderEnvironment and RenderGlobal also define small immutable value types
 * that bundle related arguments: a near/far pair, pixel dimensions, and a procedure/destination
 * pair with its two enums.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbRenderSettings")]
  public class RenderSettings : DBObject
  {
    #region Internal And Debug
    internal unsafe OdDbRenderSettings* GetImpObj()
    {
      return (OdDbRenderSettings*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    protected internal RenderSettings(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }

  [Teigha.Runtime.Wrapper("AcDbRenderEnvironment")]
  public class RenderEnvironment : DBObject
  {
    #region Internal And Debug
    internal unsafe OdDbRenderEnvironment* GetImpObj()
    {
      return (OdDbRenderEnvironment*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Generated

    public struct DoubleRangeParameter
    {
      private double farDistance;
      private double nearDistance;
      /// <summary>
      /// Parameters run near then far, although the fields are declared far first. For example, new
      /// DoubleRangeParameter(1.0, 50.0) gives Near 1.0 and Far 50.0.
      /// </summary>
      public DoubleRangeParameter(double n, double f)
      {
        farDistance = f;
        nearDistance = n;
      }
      public double Far { get { return this.farDistance; } }
      public double Near { get { return this.nearDistance; } }
    }
    #endregion

    #region Constructors
    protected internal RenderEnvironment(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }

  [Teigha.Runtime.Wrapper("AcDbRenderGlobal")]
  public class RenderGlobal : DBObject
  {
    #region Internal And Debug
    internal unsafe OdDbRenderGlobal* GetImpObj()
    {
      return (OdDbRenderGlobal*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Generated

    public struct DimensionsParameter
    {
      private int height;
      private int width;
      /// <summary>
      /// Width comes before height, so new DimensionsParameter(640, 480) yields Width 640 and
      /// Height 480.
      /// </summary>
      public DimensionsParameter(int w, int h)
      {
        height = h;
        width = w;
      }
      public int Height { get { return height; } }
      public int Width { get { return width; } }
    }

    /// <summary>
    /// Values are explicit ints 0 and 1, so the enum casts directly to and from integers, and
    /// default(Destination) is Window.
    /// </summary>
    public enum Destination : int
    {
      Window = 0,
      Viewport = 1,
    }

    /// <summary>
    /// View is 0 and is therefore the value of an uninitialised Procedure.
    /// </summary>
    public enum Procedure : int
    {
      View = 0,
      Crop = 1,
      Selected = 2,
    }

    public struct ProcedureAndDestinationParameter
    {
      private Procedure proc;
      private Destination dest;
      /// <summary>
      /// Takes the procedure first and the destination second. A default-constructed struct reads
      /// View and Window, because both fields are zero.
      /// </summary>
      public ProcedureAndDestinationParameter(Procedure p, Destination d)
      {
        dest = d;
        proc = p;
      }
      public Destination Destination { get { return this.dest; } }
      public Procedure Procedure { get { return this.proc; } }
    }
    #endregion

    #region Constructors
    protected internal RenderGlobal(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }
}
