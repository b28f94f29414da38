/*
 * Walks a KnotCollection by index from -1, one before the first element, re-reading Count on each
 * MoveNext. Current reads the element straight from native memory through the collection's native
 * pointer and boxes it, and throws InvalidOperationException when the cursor is outside 0 to
 * Count-1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    class KnotCollectionEnumerator : System.Collections.IEnumerator
    {

        #region Fields
        KnotCollection m_col = null;
        int m_i = -1;
        #endregion

        #region Constructor
        public KnotCollectionEnumerator(KnotCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            m_i++;
            return (m_i < m_col.Count);
        }

        public virtual void Reset()
        {
            m_i = -1;
        }
        #endregion

        #region Properties
        public virtual unsafe object Current
        {
            get
            {
                if (m_i >= 0)
                {
                    int index = m_i;
                    if (index < m_col.Count)
                    {
                        // getAt returns a pointer to slot index; dereferencing it copies the value
                        // out before it is boxed as the result.
                        return *NativeMethods.OdGeKnotVectorDataCollection_getAt(m_col.GetImpObj(), index);
                    }
                }
                // Reached with m_i at -1 before the first MoveNext, or at Count or beyond after
                // the walk has ended.
                throw new System.InvalidOperationException();
            }
        }
        #endregion
    }
}
