using System;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  /// <remarks>
  /// This class encapsulates OdGiEdgeData -> EdgeData
  /// </remarks>
  [Wrapper("OdGiEdgeData")]
  public class EdgeData
  {
    internal Int16[] m_colors;
    internal EntityColor[] m_entityColors;
    internal ObjectId[] m_layers;
    internal ObjectId[] m_linetypes;
    internal IntPtr[] m_selectionMarkers;
    internal byte[] m_visibility;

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
    /// Returns OdDbStub** m_linetypes
    /// </summary>
    public ObjectId[] GetLineTypes()
    {
      return m_linetypes;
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

    /// <summary>
    /// Sets OdUInt16* colors
    /// </summary>
    public void SetColors(Int16[] colors)
    {
      m_colors = colors;
    }

    /// <summary>
    /// Sets OdDbStub** layers
    /// </summary>
    public void SetLayers(ObjectId[] layers)
    {
      m_layers = layers;
    }

    /// <summary>
    /// Sets OdDbStub** linetypes
    /// </summary>
    public void SetLineTypes(ObjectId[] lineTypes)
    {
      m_linetypes = lineTypes;
    }

    /// <summary>
    /// Sets OdUInt32* selectionMarkers
    /// </summary>
    public void SetSelectionMarkers(IntPtr[] selectionMarkers)
    {
      m_selectionMarkers = selectionMarkers;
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

    public EdgeData()
    {
    }
  }
}
