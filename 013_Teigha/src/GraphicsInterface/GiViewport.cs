using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiViewport::FrontAndBackPlaneMode</c>.
  /// </remarks>

  public struct FrontAndBackClipping
  {
    internal bool m_clipFront, m_clipBack;
    internal double m_front;
    internal double m_back;
    /// <remarks>
    /// Corresponds to C++ constructor <c>OdGiViewport::FrontAndBackPlaneMode::FrontAndBackPlaneMode</c>.
    /// </remarks>

    public FrontAndBackClipping([MarshalAs(UnmanagedType.I1)] bool clipFront, [MarshalAs(UnmanagedType.I1)] bool clipBack, double front, double back)
    {
      m_clipFront = clipFront;
      m_clipBack = clipBack;
      m_front = front;
      m_back = back;
    }
    /// <summary>
    /// Gets the front-plane clipping state
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiViewport::FrontAndBackPlaneMode::clipFront</c>.
    /// </remarks>

    public bool ClipFront { [return: MarshalAs(UnmanagedType.I1)] get { return this.m_clipFront; } }
    /// <summary>
    /// Gets the back-plane clipping state
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ function <c>OdGiViewport::FrontAndBackPlaneMode::clipBack</c>.
    /// </remarks>

    public bool ClipBack { [return: MarshalAs(UnmanagedType.I1)] get { return this.m_clipBack; } }
    /// <summary>
    /// Gets the clipping distance at the front clipping plane parallel to the viewing plane.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ member <c>OdGiViewport::FrontAndBackPlaneMode::front</c>.
    /// </remarks>

    public double Front
    { get { return this.m_front; } }
    /// <summary>
    /// Gets the clipping distance at the back clipping plane parallel to the viewing plane.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ member <c>OdGiViewport::FrontAndBackPlaneMode::back</c>.
    /// </remarks>

    public double Back
    { get { return this.m_back; } }
    /// <summary>
    /// Checks if this instance of FrontAndBackClipping is equal to specified.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ operator <c>OdGiViewport::FrontAndBackPlaneMode::operator ==</c>.
    /// </remarks>

    [return: MarshalAs(UnmanagedType.I1)]
    public bool IsEqualTo(FrontAndBackClipping a, Tolerance tolerance)
    {
      return this.m_clipBack == a.m_clipBack && this.m_clipFront == a.m_clipFront 
          && Math.Abs(this.m_front - a.m_front) < tolerance.m_equalPoint 
          && Math.Abs(this.m_back - a.m_back) < tolerance.m_equalPoint;
    }
    /// <summary>
    /// Checks if this instance of FrontAndBackClipping is equal to specified.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ operator <c>OdGiViewport::FrontAndBackPlaneMode::operator ==</c>.
    /// </remarks>

    [return: MarshalAs(UnmanagedType.I1)]
    public bool IsEqualTo(FrontAndBackClipping a)
    {
      Tolerance tolerance = Teigha.Geometry.Tolerance.Global;
      return this.IsEqualTo(a, tolerance);
    }
    /// <summary>
    /// Calculates hash code for this instance
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// Checks whether two objects are the same.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ operator <c>OdGiViewport::FrontAndBackPlaneMode::operator ==</c>.
    /// </remarks>

    [return: MarshalAs(UnmanagedType.I1)]
    public static bool operator ==(FrontAndBackClipping a, FrontAndBackClipping b) { Tolerance tolerance = Teigha.Geometry.Tolerance.Global; return a.IsEqualTo(b, tolerance); }
    /// <summary>
    /// Checks whether two objects are different.
    /// </summary>
    /// <remarks>
    /// Corresponds to C++ operator <c>OdGiViewport::FrontAndBackPlaneMode::operator !=</c>.
    /// </remarks>

    [return: MarshalAs(UnmanagedType.I1)]
    public static bool operator !=(FrontAndBackClipping a, FrontAndBackClipping b) { Tolerance tolerance = Teigha.Geometry.Tolerance.Global; return !a.IsEqualTo(b, tolerance); }
  }
  /// <remarks>
  /// Corresponds to C++ type <c>OdGiViewport</c>.
  /// </remarks>

  [Wrapper("OdGiViewport")]
  public abstract class Viewport : RXObject
  {
    internal Viewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdGiViewport* GetImpObj()
    {
      return (OdGiViewport*)(this.UnmanagedObject.ToPointer());
    }

    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::acadWindowId</c>.
    /// </remarks>

    public abstract int AcadWindowId { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::cameraLocation</c>.
    /// </remarks>

    public abstract Point3d CameraLocation { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::cameraTarget</c>.
    /// </remarks>

    public abstract Point3d CameraTarget { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::cameraUpVector</c>.
    /// </remarks>

    public abstract Vector3d CameraUpVector { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::devicePointsBox</c>.
    /// </remarks>

    public abstract Teigha.DatabaseServices.Extents2d DeviceContextViewportCorners { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::doInversePerspective(const OdGePoint3d&amp;)</c>.
    /// </remarks>

    public abstract Point3d DoInversePerspective(Point3d value);
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::doPerspective(const OdGePoint3d&amp;)</c>.
    /// </remarks>

    public abstract Point3d DoPerspective(Teigha.Geometry.Point3d value);
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::eyeToModelTransform</c>.
    /// </remarks>

    public abstract Matrix3d EyeToModelTransform { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::eyeToWorldTransform</c>.
    /// </remarks>

    public abstract Matrix3d EyeToWorldTransform { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::frontAndBackClipping</c>.
    /// </remarks>

    public abstract FrontAndBackClipping FrontAndBackClipping { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::getNumPixelsInUnitSquare(const OdGePoint3d&amp;, OdGePoint2d&amp;) const</c>.
    /// </remarks>

    public abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::getViewDir</c>.
    /// </remarks>

    [Category("Geometry")]
    virtual public Vector3d ViewDirection
    {
      get
      {
        Vector3d result = new Vector3d(0.0, 0.0, 1.0);
        return result;
      }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::inPerspective</c>.
    /// </remarks>

    public abstract bool IsPerspective
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get;
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::linetypeGenerationCriteria</c>.
    /// </remarks>

    public abstract double LinetypeGenerationCriteria { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::linetypeScaleMultiplier</c>.
    /// </remarks>

    public abstract double LinetypeScaleMultiplier { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::modelToEyeTransform</c>.
    /// </remarks>

    public abstract Matrix3d ModelToEyeTransform { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::viewportId</c>.
    /// </remarks>

    public abstract IntPtr ViewportId { get; }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGiViewport::worldToEyeTransform</c>.
    /// </remarks>

    public abstract Matrix3d WorldToEyeTransform { get; }
  }
  internal partial class ImpViewport : Viewport
  {
    public ImpViewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
