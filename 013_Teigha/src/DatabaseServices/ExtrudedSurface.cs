/*
 * Wraps a native extruded surface under the Surface base, adding a typed pointer getter and the
 * forwarding constructor.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbExtrudedSurface")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.ExtrudedSurface, TD_Mgd]], TD_Mgd")]
  public class ExtrudedSurface : Surface
  {
    /// <summary>
    /// The cast is unchecked, so calling it after the native object is gone yields a dangling
    /// pointer.
    /// </summary>
    internal unsafe OdDbExtrudedSurface* GetImpObj()
    {
      return (OdDbExtrudedSurface*)UnmanagedObject.ToPointer();
    }

    protected internal ExtrudedSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
