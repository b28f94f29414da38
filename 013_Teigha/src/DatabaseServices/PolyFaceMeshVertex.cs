/*
 * Polyface mesh vertex wrapper built on Vertex, with a component-model provider attached. Its
 * constructor is internal, so only this assembly wraps the native pointers.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.PolyFaceMeshVertex, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbPolyFaceMeshVertex")]
  public class PolyFaceMeshVertex : Vertex
  {
    internal unsafe OdDbPolyFaceMeshVertex* GetImpObj()
    {
      return (OdDbPolyFaceMeshVertex*)UnmanagedObject.ToPointer();
    }
    internal PolyFaceMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
