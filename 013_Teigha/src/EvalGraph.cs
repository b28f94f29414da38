/*
 * Wraps a native evaluation-graph object as a database object, offering only a typed view of its
 * unmanaged pointer and internal construction.
 */
using System;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Teigha
{
  namespace Internal.DatabaseServices
  {
    [Wrapper("AcDbEvalGraph")]
    public class EvalGraph : DBObject
    {
      internal unsafe OdDbEvalGraph* GetImpObj()
      {
        return (OdDbEvalGraph*)this.UnmanagedObject.ToPointer();
      }

      /// <summary>
      /// Internal only: instances are built from an existing native pointer, never by public
      /// callers.
      /// </summary>
      internal EvalGraph(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
      {
      }
    }
  }
}
