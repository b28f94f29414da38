/*
 * Holds the settings for faceting a surface into a mesh as a plain value type: eight fields with
 * matching read-write properties that copy values in and out without range checks. Being a struct,
 * it is copied on assignment, and its default value has every field set to zero.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// MeshFaceterData.
  /// </summary>
  public struct MeshFaceterData
  {
    #region Constructors
    /// <summary>
    /// Arguments map to fields in parameter order, which differs from the field declaration order
    /// below; for example, surface goes to devSurface and normal goes to devNormal.
    /// </summary>
    public MeshFaceterData(double surface, double normal, double gRatio, double eLength,
      ushort numGrid, ushort uGrid, ushort vGrid, short mType)
    {
      devSurface = surface;
      devNormal = normal;
      gridRatio = gRatio;
      maxEdgeLength = eLength;
      maxGrid = numGrid;
      minUGrid = uGrid;
      minVGrid = vGrid;
      meshType = mType;
    }
    #endregion
    #region Properties

    public double FaceterDevSurface { get { return devSurface; } set { devSurface = value; } }
    public double FaceterDevNormal { get { return devNormal; } set { devNormal = value; } }
    public double FaceterGridRatio { get { return gridRatio; } set { gridRatio = value; } }
    public double FaceterMaxEdgeLength { get { return maxEdgeLength; } set { maxEdgeLength = value; } }
    public ushort FaceterMaxGrid { get { return maxGrid; } set { maxGrid = value; } }
    public ushort FaceterMinUGrid { get { return minUGrid; } set { minUGrid = value; } }
    public ushort FaceterMinVGrid { get { return minVGrid; } set { minVGrid = value; } }
    public short FaceterMeshType { get { return meshType; } set { meshType = value; } }
    #endregion
    #region Internal

    /// <summary>
    /// Internal fields let code in this assembly read and write the values directly, bypassing the
    /// properties.
    /// </summary>
    internal double devNormal;
    internal double devSurface;
    internal double gridRatio;
    internal double maxEdgeLength;
    internal ushort maxGrid;
    internal ushort minUGrid;
    internal ushort minVGrid;
    internal short meshType;
    #endregion
  }
}
