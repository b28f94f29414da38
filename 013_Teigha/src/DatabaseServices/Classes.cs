/*
 * Holds the results of checks on a curve used for revolve and sweep operations. Each class keeps
 * its values in internal fields that code in the same assembly fills, and exposes them only
 * through read-only public properties, so code outside the assembly can read a result but not
 * change it.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  /// </summary>
  
  public class RevolveOptionsCheckRevolveCurveOut
  {
    internal bool m_closed;
    internal bool m_endPointsOnAxis;
    internal bool m_planar;
    public bool Closed { get { return m_closed; } }
    public bool EndPointsOnAxis { get { return m_endPointsOnAxis; } }
    public bool Planar { get { return m_planar; } }
  }

  ///<summary>
  ///  Namespace : Teigha.DatabaseServices
  /// </summary>
  
  public class SweepOptionsCheckSweepCurveOut
  {
    internal double m_approxArcLength;
    internal bool m_closed;
    internal Teigha.Geometry.Point3d m_pnt;
    internal Teigha.Geometry.Vector3d m_vec;
    internal Teigha.DatabaseServices.Planarity m_planarity;
    public double ApproximateArcLength { get { return this.m_approxArcLength; } }
    public bool Closed { get { return this.m_closed; } }
    public Teigha.Geometry.Point3d Point { get { return this.m_pnt; } }
    public Teigha.Geometry.Vector3d Vector { get { return this.m_vec; } }
    public Planarity Planarity { get { return this.m_planarity; } }
  }
}
