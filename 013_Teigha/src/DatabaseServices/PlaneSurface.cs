/*
 * Wraps a native plane surface with a typed pointer getter.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPlaneSurface")]
  public class PlaneSurface : Surface
  {
    internal unsafe OdDbPlaneSurface* GetImpObj()
    {
      return (OdDbPlaneSurface*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Internal rather than protected internal, so only this assembly can build one from a pointer.
    /// </summary>
    internal PlaneSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
