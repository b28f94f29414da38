/*
 * Managed wrapper around a native NURBS surface entity, reached through the pointer kept by its
 * Surface base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbNurbSurface")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<NurbSurface>))]
  public partial class NurbSurface : Surface
  {
    internal unsafe OdDbNurbSurface* GetImpObj()
    {
      IntPtr tmp = UnmanagedObject;
      return (OdDbNurbSurface*)(tmp.ToPointer());
    }

    protected internal NurbSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }

    /// <summary>
    /// Convenience overload that forwards to the five-argument Rebuild with false as the last
    /// argument.
    /// </summary>
    public void Rebuild(int iUDegree, int iVDegree, int iNumUCtrlPts, int iNumVCtrlPts)
    {
      Rebuild(iUDegree, iVDegree, iNumUCtrlPts, iNumVCtrlPts, false);
    }
  }
}
