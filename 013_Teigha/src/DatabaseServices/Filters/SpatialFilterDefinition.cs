/*
 * Value type carrying a spatial clip definition, namely boundary points, normal, elevation, front
 * and back clip distances and an enabled flag, all set once by the constructor and read through
 * getters.
 */
namespace Teigha.DatabaseServices.Filters
{
  using Teigha.Geometry;
  using Teigha.Runtime;


  public struct SpatialFilterDefinition
  {
    internal double m_backClip;
    internal double m_elevation;
    internal bool m_enabled;
    internal double m_frontClip;
    internal Vector3d m_normal;
    internal Point2dCollection m_pts;

    /// <summary>
    /// Stores the given points collection reference itself, so GetPoints returns that same object
    /// and later changes to it show through; a default instance has a null points collection.
    /// </summary>
    public SpatialFilterDefinition(Point2dCollection pts, Vector3d normal, double elevation, double frontClip, double backClip, bool enabled)
    {
      this.m_pts = pts;
      this.m_normal = normal;
      this.m_elevation = elevation;
      this.m_frontClip = frontClip;
      this.m_backClip = backClip;
      this.m_enabled = enabled;
    }

    public Point2dCollection GetPoints()
    {
      return this.m_pts;
    }

    public bool Enabled { get { return this.m_enabled; } }

    public double BackClip { get { return this.m_backClip; } }

    public double Elevation { get { return this.m_elevation; } }

    public double FrontClip { get { return this.m_frontClip; } }

    public Vector3d Normal { get { return this.m_normal; } }
  }
}
