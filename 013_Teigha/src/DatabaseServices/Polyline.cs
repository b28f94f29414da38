using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPolyline")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Polyline, TD_Mgd]], TD_Mgd")]
  public class Polyline : Curve
  {
    internal unsafe OdDbPolyline* GetImpObj()
    {
      return (OdDbPolyline*)UnmanagedObject.ToPointer();
    }

    protected internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
