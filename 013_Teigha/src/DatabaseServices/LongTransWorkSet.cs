/*
 * Holds two sealed wrappers that are visible only inside this assembly: an RXObject over a native
 * work-set iterator and a DBObject over a native long transaction. Each one only casts its
 * unmanaged pointer in GetImpObj and forwards the pointer and autoDelete to its base.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbLongTransWorkSetIterator")]
  sealed class LongTransWorkSetIterator : RXObject
  {
    #region Internal And Debug
    internal unsafe OdDbLongTransWorkSetIterator* GetImpObj()
    {
      return (OdDbLongTransWorkSetIterator*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    internal LongTransWorkSetIterator(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }

  /// <summary>
  /// Derives from DBObject rather than RXObject, so unlike the iterator above it is handled as a
  /// database object.
  /// </summary>
  [Teigha.Runtime.Wrapper("AcDbLongTransaction")]
  sealed class LongTransaction : DBObject
  {
    #region Internal And Debug
    internal unsafe OdDbLongTransaction* GetImpObj()
    {
      return (OdDbLongTransaction*)UnmanagedObject.ToPointer();
    }
    #endregion

    #region Constructors
    internal LongTransaction(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
    #endregion
  }
}
