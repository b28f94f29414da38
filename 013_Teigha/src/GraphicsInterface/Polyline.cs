/*
 * Carries one polyline's data as plain managed fields: its point list, a normal vector and a base
 * subentity marker. Each field can be read and replaced through a property, with no validation on
 * either side.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// This class encapsulates OdGiPolyline -> Polyline
  /// </remarks>
  [Wrapper("OdGiPolyline")]
  public class Polyline
  {
    internal IntPtr m_ipBaseSubEntMarker;
    internal Vector3d m_vNormal;
    internal Point3dCollection m_arPoints;

    /// <summary>
    /// Arguments are stored without checks, so a null pPoints is kept as null and later surfaces
    /// from Points.
    /// </summary>
    public Polyline(Point3dCollection pPoints, Vector3d normal, IntPtr pBaseSubEntMarker)
    {
      m_ipBaseSubEntMarker = pBaseSubEntMarker;
      m_vNormal = normal;
      m_arPoints = pPoints;
    }

    public Polyline()
    {
      // The parameterless form starts the marker at -1, the normal at the zero vector and the
      // point list empty.
      m_ipBaseSubEntMarker = new IntPtr(-1);
      m_vNormal = new Vector3d(0.0, 0.0, 0.0);
      m_arPoints = new Point3dCollection();
    }

    /// <summary>
    /// Property exposing m_ipBaseSubEntMarker
    /// </summary>
    public IntPtr BaseSubEntMarker
    {
      get { return m_ipBaseSubEntMarker; }
      set { m_ipBaseSubEntMarker = value; }
    }

    /// <summary>
    /// Property exposing m_vNormal
    /// </summary>
    public Vector3d Normal
    {
      get { return m_vNormal; }
      set { m_vNormal = value; }
    }

    /// <summary>
    /// Property exposing m_arPoints
    /// </summary>
    public Point3dCollection Points
    {
      get { return m_arPoints; }
      set { m_arPoints = value; }
    }
  }
}
