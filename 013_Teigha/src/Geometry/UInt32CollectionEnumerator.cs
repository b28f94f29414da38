using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using Teigha.Runtime;

namespace Teigha.Geometry
{
  /// <summary>
  /// Enumerator for UInt32Collection
  /// </summary>
  public class UInt32CollectionEnumerator : System.Collections.IEnumerator
  {
    internal UInt32CollectionEnumerator(UInt32Collection col)
    {
      m_col = col;
      m_i = -1;
    }

    /// <summary>
    /// Advances the enumerator to the next element of the collection
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      ++m_i;
      return m_i < m_col.Count;
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection
    /// </summary>
    public void Reset()
    {
      m_i = -1;
    }

    /// <summary>
    /// Gets the current element in the collection
    /// </summary>
    public UInt32 Current
    {
      get { return m_col[m_i]; }
    }

    object IEnumerator.Current
    {
      get { return m_col[m_i]; }
    }

    UInt32Collection m_col;
    int m_i;
  };
}
