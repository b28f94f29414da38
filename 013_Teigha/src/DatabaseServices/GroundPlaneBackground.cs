/*
 * Ground-plane background wrapper built on Background; GetImpObj hides the base one and returns
 * the same pointer as the ground-plane type.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbGroundPlaneBackground")]
  public class GroundPlaneBackground : Background
  {
    internal unsafe OdDbGroundPlaneBackground* GetImpObj()
    {
      return (OdDbGroundPlaneBackground*)UnmanagedObject.ToPointer();
    }
    protected internal GroundPlaneBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
