using System;

using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.LayerManager {
    /// <summary>
    /// The AcLyAndExpression class encapsulates a logical AND expression (combinstion
    /// of ACLyRelExpr tokens joined by ANDs).
    /// </summary>
    [Wrapper("AcLyAndExpr")]
    public sealed class AndExpression {
        private RelationalExpression[] m_relExprs;

        internal AndExpression(RelationalExpression[] andExArr) {
            m_relExprs = andExArr;
        }

        /// <summary>
        /// Returns all relational expressions that belongs to this AndExpression object
        /// </summary>
        public RelationalExpression[] GetRelationalExpressions() {
            return m_relExprs;
        }
    }

    /// <summary>
    /// AcLyLayerFilter is the base class for Drawing and Expression filters.
    /// </summary>
    [Wrapper("AcLyLayerFilter")]
    public class LayerFilter : RXObject {
        /// <summary>
        /// Initializes instance of unmanaged AcLyLayerFilter
        /// </summary>
        internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }

        ///<summary>
        /// Gets unmanaged bodject of AcLyLayerFilter.
        ///</summary>
        internal unsafe OdLyLayerFilter* GetImpObj() {
            return (OdLyLayerFilter*)UnmanagedObject.ToPointer();
        }
    }

    /// <summary>
    /// LayerFilterTree struct is used to navigate the filter tree
    /// </summary>
    public struct LayerFilterTree {
        internal LayerFilter m_current;
        internal LayerFilter m_root;

        /// <summary>
        /// Initializes new instance of LayerFilterTree struct
        /// </summary>
        /// <param name="root">The root layer filter instance</param>
        /// <param name="current">The current layer filter instance</param>
        public LayerFilterTree(LayerFilter root, LayerFilter current) {
            m_current = current;
            m_root = root;
        }

        ///<summary>
        /// Gets current layer filter
        ///</summary>
        public LayerFilter Current { get { return m_current; } }

        ///<summary>
        /// Gets root layer filter.
        ///</summary>
        public LayerFilter Root { get { return m_root; } }
    }
}
