/*
 * Managed wrapper for a native background object; the other background classes derive from it, and
 * the constructor passes pointer ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBackground")]
  public class Background : DBObject
  {
    internal unsafe OdDbBackground* GetImpObj()
    {
      return (OdDbBackground*)UnmanagedObject.ToPointer();
    }
    protected internal Background(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
