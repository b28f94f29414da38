/*
 * Carries the mass properties of a solid as a read-only value: volume, centroid, inertia vectors,
 * principal moments and axes, radii of gyration and extents. Each is exposed through a getter over
 * an internal field.
 */
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Teigha.DatabaseServices
{
  #region StructDef Solid3dMassProperties

  public struct Solid3dMassProperties
  {
    internal Point3d centroid;
    internal Extents3d extents;
    internal Vector3d momInertia;
    internal Vector3d[] PrinAxes;
    internal Vector3d prinMoments;
    internal Vector3d prodInertia;
    internal Vector3d radiiGyration;
    internal double volume;

    /// <summary>
    /// Resets every field to its default and then initializes the extents; PrinAxes stays null.
    /// </summary>
    public Solid3dMassProperties(int dummy)
    {
      this = default(Solid3dMassProperties);
      extents.init();
    }
    public double Volume { get { return volume; } }
    public Point3d Centroid { get { return centroid; } }
    public Vector3d MomentsOfIntertia { get { return momInertia; } }
    public Vector3d ProductsOfIntertia { get { return prodInertia; } }
    public Vector3d PrincipalMoments { get { return prinMoments; } }
    public Vector3d RadiiOfGyration { get { return radiiGyration; } }
    public Extents3d Extents { get { return extents; } }

    /// <summary>
    /// Indexes PrinAxes directly, so a null array throws NullReferenceException and a bad index
    /// throws IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("PrincipalAxes")]
    public Vector3d this[int index]
    {
      get { return PrinAxes[index]; }
    }
  }

  #endregion
}
