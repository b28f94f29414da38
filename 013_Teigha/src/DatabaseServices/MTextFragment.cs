/*
 * Wraps a native multiline text fragment that the wrapper always owns, and frees it directly when
 * the wrapper releases its native object.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the OdDbMTextFragment class.
  /// </summary>
  [Wrapper("OdDbMTextFragment")]
  public sealed class MTextFragment : DisposableWrapper
  {
    internal unsafe OdDbMTextFragment* GetImpObj()
    {
      return (OdDbMTextFragment*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// The fragment's memory is released with TD_Db.operator_delete on the stored pointer.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      TD_Db.operator_delete((void*)GetImpObj(), 8UL);
    }

    #region Constructors
    /// <summary>
    /// autoDelete is always true, so DeleteUnmanagedObject runs for every fragment wrapper.
    /// </summary>
    internal MTextFragment(IntPtr buffer)
      : base(buffer, true)
    {
    }
    #endregion
  }
}
