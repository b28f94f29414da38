/*
 * Exposes a native view table record through the shared AbstractViewTableRecord base; GetImpObj
 * casts the stored pointer to the native view record type.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbViewTableRecord class.
  /// </summary>
  [Wrapper("AcDbViewTableRecord")]
  public class ViewTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewTableRecord* GetImpObj()
    {
      return (OdDbViewTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors
    protected internal ViewTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion
  }
}
