/*
 * Enumerates an UnderlayItemCollection by index, starting before the first element and reading
 * Count again on each step.
 */
using System;
using System.Collections.Generic;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  class UnderlayItemEnumerator : System.Collections.IEnumerator
  {
    UnderlayItemCollection m_col;
    int m_i;
    
    public UnderlayItemEnumerator( UnderlayItemCollection col)
    { 
      m_col = col;
      m_i = -1;
    }
    
    public virtual bool MoveNext()
    {
      m_i++; 
      return m_i < m_col.Count;
    }
    
    public virtual void Reset()
    {
      m_i = -1;
    }
    
    public virtual object Current 
    {
      get 
      {
        // Before the first MoveNext, after Reset, or once past the end, Current throws
        // InvalidOperationException.
        if (m_i >= 0 && m_i < m_col.Count)
          return m_col[m_i];
        throw new System.InvalidOperationException();
      }
    }
  }
}
