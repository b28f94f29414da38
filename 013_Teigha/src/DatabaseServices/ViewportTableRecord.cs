/*
 * Exposes a native viewport table record through the shared AbstractViewTableRecord base;
 * GetImpObj casts the stored pointer to the native viewport record type.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbViewportTableRecord class.
  /// </summary>
  [Wrapper("AcDbViewportTableRecord")]
  public class ViewportTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewportTableRecord* GetImpObj()
    {
      return (OdDbViewportTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    protected internal ViewportTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion
  }
}
