/*
 * Sealed xrecord wrapper whose internal constructor lets only this assembly wrap native pointers.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbXrecord")]
  public sealed class Xrecord : DBObject
  {
    internal unsafe OdDbXrecord* GetImpObj()
    {
      return (OdDbXrecord*)UnmanagedObject.ToPointer();
    }
    internal Xrecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
