/*
 * Managed wrapper for the native sort-entities table that holds draw order; GetImpObj reads the
 * held pointer as that native type.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSortentsTable")]
  public class DrawOrderTable : DBObject
  {
    internal unsafe OdDbSortentsTable* GetImpObj()
    {
      return (OdDbSortentsTable*)UnmanagedObject.ToPointer();
    }
    protected internal DrawOrderTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
