/*
 * Wraps native triangulation settings and gives them value equality by comparing the native
 * structures, not the wrapper references.
 */
namespace Teigha.ModelerGeometry
{
  using System;
  using Teigha.Runtime;
  using System.Runtime.InteropServices;
  using Teigha.Geometry;

  public class TriangulationParams : DisposableWrapper
  {
    internal unsafe wrTriangulationParams* GetImpObj()
    {
      return (wrTriangulationParams*)(UnmanagedObject.ToPointer());
    }

    internal TriangulationParams(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public override unsafe bool Equals(object obj)
    {
      TriangulationParams p = obj as TriangulationParams;
      // Null, or an object that is not TriangulationParams, is never equal.
      if (p == null)
      {
        return false;
      }
      // The other side's native structure is dereferenced and passed by value, while this side is
      // passed as a pointer.
      return equalOp(GetImpObj(), *p.GetImpObj());
    }
  }
}
