/*
 * Polyface mesh entity wrapper declared as IEnumerable, with a component-model provider attached.
 * Its constructor is internal, so instances are created only inside this assembly around a native
 * pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.PolyFaceMesh, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbPolyFaceMesh")]
  public partial class PolyFaceMesh : Entity, IEnumerable
  {
    internal unsafe OdDbPolyFaceMesh* GetImpObj()
    {
      return (OdDbPolyFaceMesh*)UnmanagedObject.ToPointer();
    }
    internal PolyFaceMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
