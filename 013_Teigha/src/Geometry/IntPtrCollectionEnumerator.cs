/*
 * Walks an IntPtrCollection by index, starting at -1, one before the first element. MoveNext
 * advances and re-reads Count on each call, and both Current properties read through the
 * collection's indexer.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using Teigha.Geometry;
 namespace Teigha.Geometry
{
    public class IntPtrCollectionEnumerator : System.Collections.IEnumerator
    {

        #region Fields
        IntPtrCollection m_col = null;
        int m_i = -1;
        #endregion

        #region Constructor
        internal IntPtrCollectionEnumerator(IntPtrCollection col)
        {
            m_col = col;
            m_i = -1;
        }
        #endregion

        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            ++m_i;
            return (m_i < m_col.Count);
        }

        public void Reset()
        {
            m_i = -1;
        }

        #endregion

        #region Properties
        public IntPtr Current
        {
            get
            {
                // There is no range check here: before the first MoveNext the index is -1, and
                // after the last it equals Count, so the collection's indexer decides the outcome.
                return m_col[m_i];
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Boxes the same IntPtr that the typed Current returns.
                return m_col[m_i];
            }
        }
        #endregion
    }
}
