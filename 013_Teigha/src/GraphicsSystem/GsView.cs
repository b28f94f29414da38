using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsSystem
{
  /// <remarks>
  /// Corresponds to C++ type <c>OdGsViewportBorderProperties</c>.
  /// </remarks>

  public struct ViewportBorderProperties
  {
    private Color m_color;
    private int m_weight;
    /// <remarks>
    /// Corresponds to C++ constructor <c>OdGsViewportBorderProperties::OdGsViewportBorderProperties</c>
    /// </remarks>
    public ViewportBorderProperties(Color color, int weight)
    {
      this.m_color = color;
      this.m_weight = weight;
    }
    /// <remarks>
    /// Corresponds to C++ member <c>OdGsViewportBorderProperties::color</c>.
    /// </remarks>

    public Color Color
    {
      get { return this.m_color; }
    }
    /// <remarks>
    /// Corresponds to C++ member <c>OdGsViewportBorderProperties::weight</c>.
    /// </remarks>

    public int Weight
    {
      get { return this.m_weight; }
    }
  }

  /// <remarks>
  /// Corresponds to C++ type <c>OdGsDrawableDesc</c>.
  /// </remarks>

  public struct DrawableDesc
  {
    internal IntPtr pParent;
    internal IntPtr persistId;
    internal IntPtr pTransientDrawable;
    internal uint nDrawableFlags;
    internal uint nDrawableDescFlags;
    /// <remarks>
    /// Corresponds to C++ member <c>OdGsDrawableDesc::persistId</c>.
    /// </remarks>

    public IntPtr PersistId
    {
      get { return this.persistId; }
    }
    /// <remarks>
    /// Corresponds to C++ member <c>OdGsDrawableDesc::nDrawableFlags</c>.
    /// </remarks>

    public uint DrawableFlags
    {
      get
      {
        return nDrawableFlags;
      }
      set
      {
        if (value != nDrawableFlags)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }
    /// <remarks>
    /// Corresponds to C++ member <c>OdGsDrawableDesc::nDrawableDescFlags</c>.
    /// </remarks>

    public uint DrawableDescFlags
    {
      get
      {
        return nDrawableDescFlags;
      }
      set
      {
        if (value != nDrawableDescFlags)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedToSkip</c>.
    /// </remarks>

    public bool MarkedToSkip
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return (nDrawableDescFlags & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 1; else nDrawableDescFlags &= 0xFFFFFFFE; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedBySelection</c>.
    /// </remarks>

    public bool MarkedBySelection
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return ((nDrawableDescFlags >> 1) & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 2; else nDrawableDescFlags &= 0xFFFFFFFD; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedBySubSelection</c>.
    /// </remarks>

    public bool MarkedBySubSelection
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return ((nDrawableDescFlags >> 2) & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 4; else nDrawableDescFlags &= 0xFFFFFFFB; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedByGeometry</c>.
    /// </remarks>

    public bool MarkedByGeometry
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return ((nDrawableDescFlags >> 3) & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 8; else nDrawableDescFlags &= 0xFFFFFFF7; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedBySubGeometry</c>.
    /// </remarks>

    public bool MarkedBySubGeometry
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return ((nDrawableDescFlags >> 4) & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 0x10; else nDrawableDescFlags &= 0xFFFFFFEF; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsDrawableDesc::markedToBreak</c>.
    /// </remarks>

    public bool MarkedToBreak
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return ((nDrawableDescFlags >> 5) & 1) != 0; }
      [param: MarshalAs(UnmanagedType.I1)]
      set { if (value) nDrawableDescFlags |= 0x20; else nDrawableDescFlags &= 0xFFFFFFDF; }
    }
  }
  /// <remarks>
  /// Corresponds to C++ type <c>OdGsSelectionReactor</c>.
  /// </remarks>

  public class SelectionReactor : DisposableWrapper
  {
    internal unsafe OdGsSelectionReactor* GetImpObj()
    {
      return (OdGsSelectionReactor*)(this.UnmanagedObject.ToPointer());
    }

    protected internal SelectionReactor(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <remarks>
  /// Corresponds to C++ type <c>OdGsView::StereoParameters</c>.
  /// </remarks>

  public struct StereoParameters
  {
    internal double m_magnitude;
    internal double m_parallax;
    /// <remarks>
    /// Corresponds to C++ constructor <c>OdGsView::StereoParameters::StereoParameters</c>
    /// </remarks>
    public StereoParameters(double magnitude, double parallax)
    {
      this.m_magnitude = magnitude;
      this.m_parallax = parallax;
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsView::StereoParameters::magnitude</c>.
    /// </remarks>

    public double Magnitude
    {
      get { return m_magnitude; }
    }
    /// <remarks>
    /// Corresponds to C++ member function <c>OdGsView::StereoParameters::parallax</c>.
    /// </remarks>

    public double Parallax
    {
      get { return m_parallax; }
    }
  }

  /// <remarks>
  /// Corresponds to C++ type <c>OdGsView</c>.
  /// </remarks>

  [Wrapper("OdGsView")]
  public partial class View : RXObject
  {
    /// <remarks>
    /// Corresponds to virtual method <c>OdGsView::setView</c>
    /// </remarks>
    virtual public void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight) { this.SetView(position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel); }
    internal unsafe OdGsView* GetImpObj()
    {
      return (OdGsView*)(this.UnmanagedObject.ToPointer());
    }

    protected internal View(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <summary>
  /// This class is the root class for storing view-independent representation of database (DWG and DXF files).
  /// </summary>
  /// <remarks>
  /// Based on OdGsModel
  /// </remarks>
  public class Model : RXObject
  {
    internal unsafe OdGsModel* GetImpObj()
    {
      return (OdGsModel*)(this.UnmanagedObject.ToPointer());
    }

    protected internal Model(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
