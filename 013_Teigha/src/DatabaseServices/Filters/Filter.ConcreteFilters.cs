using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
    public struct SpatialFilterVolume
    {
        /// <summary>
        /// Initializes new instance of SpatialFilterVolume structure
        /// </summary>
        /// <param name="fromPoint">The spatial filter from point</param>
        /// <param name="toPoint">Then spatial filter to point</param>
        /// <param name="upDir">The spatial filter up direction</param>
        /// <param name="viewField">The spatial filter view field</param>
        public SpatialFilterVolume(Point3d fromPoint, Point3d toPoint, Vector3d upDir, Vector2d viewField)
        {
            m_fromPoint = fromPoint;
            m_toPoint = toPoint;
            m_upDir = upDir;
            m_viewField = viewField;
        }

        public Point3d FromPoint { get { return m_fromPoint; } }
    
        public Point3d ToPoint { get { return m_toPoint; } }
    
        public Vector3d UpDirection { get { return m_upDir; } }
    
        public Vector2d ViewField { get { return m_viewField; } }

        internal Point3d m_fromPoint;
        internal Point3d m_toPoint;
        internal Vector3d m_upDir;
        internal Vector2d m_viewField;
    }

    [Wrapper("AcDbSpatialFilter")]
    public class SpatialFilter : Filter
    {
        ///<summary>
        /// Gets unmanaged pointer to C++ OdDbSpatialFilter,
        ///</summary>
        internal unsafe OdDbSpatialFilter* GetImpObj()
        {
            return (OdDbSpatialFilter*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Initializes new instance of SpatialFilter object.
        /// </summary>
        protected internal SpatialFilter(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("AcDbLayerFilter")]
    public class LayerFilter : Filter
    {
        ///<summary>
        /// Gets unmanaged pointer to C++ OdDbLayerFilter,
        ///</summary>
        internal unsafe OdDbLayerFilter* GetImpObj()
        {
            return (OdDbLayerFilter*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Initializes new instance of LayerFilter object.
        /// </summary>
        protected internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
