/*
 * Walks a Curve2dCollection by index for non-generic enumeration, starting one position before the
 * first element. Each read of Current builds a new Curve2d object from the native element at the
 * current index.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
    internal class Curve2dCollectionEnumerator : System.Collections.IEnumerator
    {
        private Curve2dCollection m_col;
        private int m_i;

        protected internal Curve2dCollectionEnumerator(Curve2dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            // Count is read on every move, so the walk follows the collection's current length.
            ++m_i;
            return m_i < m_col.Count;
        }

        public virtual void Reset()
        {
            m_i = -1;
        }

        public virtual unsafe object Current
        {
            get
            {
                // Current throws before the first MoveNext and after the walk has passed the end.
                if (m_i >= 0 && m_i < m_col.Count)
                {
                    return Curve2d.Create(Module1.adpu(*(long*)Module1.adqm(m_col.GetImpObj(), (uint)m_i), false));
                }
                throw new InvalidOperationException();
            }
        }
    }
}
