using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// This class encapsulates OdGiVertexData -> VertexData
  /// </remarks>
  [Wrapper("OdGiVertexData")]
  public sealed class VertexData
  {
    internal Point3d[] m_AllCoords;
    internal EntityColor[] m_entityColors;
    internal Point3d[] m_MapCoords;
    internal Vector3d[] m_normals;
    internal OrientationType m_orientationFlag;

    /// <summary>
    /// Returns OdGePoint3d* m_?Coords where ? = { channel0 = _All, channel1 = _Map }
    /// </summary>
    public Point3d[] get_MappingCoords(MapChannel mapChannel)
    {
      if (MapChannel.AllChannels == mapChannel)
        return m_AllCoords;
      else if(MapChannel.MapChannels == mapChannel)
        return m_MapCoords;
      return null;
    }

    public Vector3d[] GetNormalVectors()
    {
      return m_normals;
    }

    /// <summary>
    /// Returns OdCmEntityColor* m_entityColors
    /// </summary>
    public EntityColor[] GetTrueColors()
    {
      return m_entityColors;
    }

    /// <summary>
    /// Sets OdGePoint3d* coords where channel = { 0 = _All, 1 = _Map }
    /// </summary>
    public void set_MappingCoords(MapChannel mapChannel, Point3d[] coords)
    {
      if (MapChannel.AllChannels == mapChannel)
        m_AllCoords = coords;
      else if (MapChannel.MapChannels == mapChannel)
        m_MapCoords = coords;
    }

    /// <summary>
    /// Sets OdGeVector3d normal
    /// </summary>
    public void SetNormalVectors(Vector3d[] normal)
    {
      m_normals = normal;
    }

    /// <summary>
    /// Sets OdCmEntityColor* colors
    /// </summary>
    public void SetTrueColors(EntityColor[] colors)
    {
      m_entityColors = colors;
    }

    /// <summary>
    /// Returns OrientationType m_orientationFlag
    /// </summary>
    public OrientationType OrientationFlag
    {
      get
      {
        return m_orientationFlag; 
      }
      set
      {
        m_orientationFlag = value;
      }
    }

    public VertexData()
    {
    }
  }
}
