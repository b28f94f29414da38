/*
 * Edits one layer's overrides for a single viewport: each object holds a layer record and a
 * viewport id, and every setter forwards to an override method on that record with the id added.
 * The boolean setters switch an override on by copying the layer's own current value into it, or
 * off by removing it. Every property has only a setter, so overrides cannot be read back through
 * this class.
 */
using Teigha;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public sealed class LayerViewportProperties
    {
        /// <summary>
        /// The layer whose overrides are edited; a reference to the caller's record.
        /// </summary>
        private LayerTableRecord m_ltr;

        /// <summary>
        /// Viewport passed to every override call on the layer.
        /// </summary>
        private ObjectId m_vpId;

        internal LayerViewportProperties(LayerTableRecord ltr, ObjectId vp)
        {
            m_ltr = ltr;
            m_vpId = vp;
        }

        public void RemoveOverrides()
        {
            // Drops all of this layer's overrides for the stored viewport in one call.
            m_ltr.RemoveViewportOverrides(m_vpId);
        }

        public Color Color
        {
            set { m_ltr.SetColorOverride(value, m_vpId); }
        }

        public bool IsColorOverridden
        {
            set 
            {
                // True seeds the override with the layer's current color, so the viewport looks
                // the same until Color is set; false removes it.
                if(value)
                    m_ltr.SetColorOverride(m_ltr.Color, m_vpId);
                else
                    m_ltr.RemoveColorOverride(m_vpId);
            }
        }

        public bool IsLinetypeOverridden
        {
            set 
            {
                if(value)
                    m_ltr.SetLinetypeObjectIdOverride(m_ltr.LinetypeObjectId, m_vpId);
                else
                    m_ltr.RemoveLinetypeOverride(m_vpId);
            }
        }

        public bool IsLineWeightOverridden
        {
            set
            {
                if(value)
                    m_ltr.SetLineWeightOverride(m_ltr.LineWeight, m_vpId);
                else
                    m_ltr.RemoveLineWeightOverride(m_vpId);
            }
        }

        public bool IsPlotStyleOverridden
        {
            set
            {
                if(value)
                    m_ltr.SetPlotStyleNameIdOverride(m_ltr.PlotStyleNameId, m_vpId);
                else
                    m_ltr.RemovePlotStyleOverride(m_vpId);
            }
        }

        public ObjectId LinetypeObjectId
        {
            set { m_ltr.SetLinetypeObjectIdOverride(value, m_vpId); }
        }

        public LineWeight LineWeight
        {
            set { m_ltr.SetLineWeightOverride(value, m_vpId); }
        }
    
        public string PlotStyleName
        {
            // Sets the plot style override by name; PlotStyleNameId below sets it by object id.
            set { m_ltr.SetPlotStyleNameOverride(value, m_vpId); }
        }

        public ObjectId PlotStyleNameId
        {
            set { m_ltr.SetPlotStyleNameIdOverride(value, m_vpId); }
        }
    }

    [Wrapper("AcDbLayerTableRecord")]
    public class LayerTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Gets ObjImp* (pointer to C++ OdDbLayerTableRecord object - implementation of this class).
        /// </summary>
        internal unsafe OdDbLayerTableRecord* GetImpObj()
        {
            // Reads the wrapped native handle as a layer record pointer.
            return (OdDbLayerTableRecord*)UnmanagedObject.ToPointer();
        }
    }
}
