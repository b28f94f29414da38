/*
 * Managed wrapper for a native group object; GetImpObj casts the held pointer and the constructor
 * forwards ownership to DBObject.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbGroup")]
  public class Group : DBObject
  {
    internal unsafe OdDbGroup* GetImpObj()
    {
      return (OdDbGroup*)UnmanagedObject.ToPointer();
    }
    protected internal Group(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
