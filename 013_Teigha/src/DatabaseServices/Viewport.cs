/*
 * Viewport entity wrapper with a component-model provider attached; GetImpObj casts the held
 * pointer and the constructor forwards ownership to Entity.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Viewport, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbViewport")]
  public class Viewport : Entity
  {
    internal unsafe OdDbViewport* GetImpObj()
    {
      return (OdDbViewport*)UnmanagedObject.ToPointer();
    }
    protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
