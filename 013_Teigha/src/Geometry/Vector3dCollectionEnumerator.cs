/*
 * Steps through a Vector3dCollection by index for non-generic enumeration. m_i starts at -1,
 * MoveNext pre-increments it and checks the live Count, and Current returns the element as object,
 * throwing InvalidOperationException once past the end.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public
  class Vector3dCollectionEnumerator : System.Collections.IEnumerator
  {
    private Vector3dCollection m_col;
    private int m_i;

    protected internal Vector3dCollectionEnumerator(Vector3dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    [return:  MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      return (++m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        if (m_i >= m_col.Count)
          throw new System.InvalidOperationException();
        return m_col[m_i];
      }
    }
  }
}
