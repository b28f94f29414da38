using System;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// This class encapsulates OdGiFaceData -> FaceData
  /// </remarks>
  [Wrapper("OdGiFaceData")]
  public sealed class FaceData
  {
    internal Int16[] m_colors;
    internal EntityColor[] m_entityColors;
    internal ObjectId[] m_layers;
    internal Mapper[] m_mappers;
    internal ObjectId[] m_materials;
    internal Vector3d[] m_normals;
    internal IntPtr[] m_selectionMarkers;
    internal byte[] m_visibility;
    internal Transparency[] m_transparency;

    /// <summary>
    /// Returns OdUInt16* m_colors
    /// </summary>
    public Int16[] GetColors()
    {
      return m_colors;
    }

    /// <summary>
    /// Returns OdDbStub** m_layers
    /// </summary>
    public ObjectId[] GetLayers()
    {
      return m_layers;
    }

    /// <summary>
    /// Returns OdGiMapper** m_mappers
    /// </summary>
    public Mapper[] GetMappers()
    {
      return m_mappers;
    }

    /// <summary>
    /// Returns OdDbStub** m_materials
    /// </summary>
    public ObjectId[] GetMaterials()
    {
      return m_materials;
    }

    public Vector3d[] GetNormalVectors()
    {
      return m_normals;
    }

    /// <summary>
    /// Returns OdUInt32* m_selectionMarkers
    /// </summary>
    public IntPtr[] GetSelectionMarkers()
    {
      return m_selectionMarkers;
    }

    /// <summary>
    /// Returns OdCmEntityColor* m_entityColors
    /// </summary>
    public EntityColor[] GetTrueColors()
    {
      return m_entityColors;
    }

    /// <summary>
    /// Returns OdUInt8* m_visibility
    /// </summary>
    public byte[] GetVisibility()
    {
      return m_visibility;
    }

    public Transparency[] GetTransparency()
    {
      return m_transparency;
    }

    /// <summary>
    /// Sets OdUInt16* colors
    /// </summary>
    public void SetColors(Int16[] colors)
    {
      m_colors = colors;
    }

    /// <summary>
    /// Sets OdDbStub** m_layers
    /// </summary>
    public void SetLayers(ObjectId[] layers)
    {
      m_layers = layers;
    }

    /// <summary>
    /// Sets OdGiMapper** m_mappers
    /// </summary>
    public void SetMappers(Mapper[] mappers)
    {
      m_mappers = mappers;
    }

    /// <summary>
    /// Sets OdDbStub** materials
    /// </summary>
    public void SetMaterials(ObjectId[] materials)
    {
      m_materials = materials;
    }

    /// <summary>
    /// Sets OdGeVector3d normal
    /// </summary>
    public void SetNormalVectors(Vector3d[] normal)
    {
      m_normals = normal;
    }

    /// <summary>
    /// Sets OdUInt32* selectionMarker
    /// </summary>
    public void SetSelectionMarkers(IntPtr[] selectionMarker)
    {
      m_selectionMarkers = selectionMarker;
    }

    /// <summary>
    /// Sets OdCmEntityColor* colors
    /// </summary>
    public void SetTrueColors(EntityColor[] colors)
    {
      m_entityColors = colors;
    }

    /// <summary>
    /// Sets OdUInt8* visibility
    /// </summary>
    public void SetVisibility(byte[] visibility)
    {
      m_visibility = visibility;
    }

    public void SetTransparency(Transparency[] transparency)
    {
      m_transparency = transparency;
    }

    public FaceData()
    {
    }
  }
}
