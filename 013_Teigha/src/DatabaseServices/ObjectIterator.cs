/*
 * Managed wrapper for a native object iterator. It only moves forward, since Reset always throws
 * InvalidOperationException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Iterator of collections of objects
  /// </summary>
  [Wrapper("OdDbObjectIterator")]
  unsafe public sealed partial class ObjectIterator : RXObject, IEnumerator
  {
    internal new unsafe OdDbObjectIterator* GetImpObj()
    {
      return (OdDbObjectIterator*)UnmanagedObject;
    }

    /// <summary>
    /// If setting up the managed fields fails, the finally block disposes the base. That releases
    /// the native pointer instead of leaving it with a half-built wrapper.
    /// </summary>
    internal ObjectIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      try
      {
        m_bBeforeFirst = true;
        success = true;
      }
      finally
      {
        if (!success)
          base.Dispose(true);
      }
    }

    // IEnumerator

    public void Reset()
    {
      throw new InvalidOperationException();
    }

    bool m_bBeforeFirst; // true if stored position is before first
  }
}
