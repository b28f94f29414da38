/*
 * Wraps a native spline curve; GetImpObj reinterprets the held unmanaged pointer as the native
 * spline type for the members that call it.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSpline")]
  public class Spline : Curve
  {
    #region Constructor & DWG/DXF
    internal unsafe OdDbSpline* GetImpObj()
    {
      return (OdDbSpline*)UnmanagedObject.ToPointer();
    }
    protected internal Spline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    #endregion

    #region Managed ONLY methods
    public void UpdateFitData()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    #endregion
    
    #region Properties
    public bool IsNull{ get {return false;} }
    #endregion
  }
}
