/*
 * Wraps a native arc-dimension object, giving Dimension's stored pointer a typed view and a
 * constructor that passes pointer and ownership flag through.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbArcDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.ArcDimension, TD_Mgd]], TD_Mgd")]
  public class ArcDimension : Dimension
  {
    /// <summary>
    /// This is a plain reinterpretation of UnmanagedObject, with no null or type test.
    /// </summary>
    internal unsafe OdDbArcDimension* GetImpObj()
    {
      return (OdDbArcDimension*)UnmanagedObject.ToPointer();
    }

    protected internal ArcDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
