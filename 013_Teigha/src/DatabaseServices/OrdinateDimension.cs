/*
 * Wraps a native ordinate dimension, adding a typed pointer getter and the constructor that
 * forwards to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbOrdinateDimension")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.OrdinateDimension, TD_Mgd]], TD_Mgd")]
  public class OrdinateDimension : Dimension
  {
    /// <summary>
    /// Reinterprets UnmanagedObject as the ordinate type without validation.
    /// </summary>
    internal unsafe OdDbOrdinateDimension* GetImpObj()
    {
      return (OdDbOrdinateDimension*)UnmanagedObject.ToPointer();
    }

    protected internal OrdinateDimension(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
