/*
 * Wraps a native surface entity and is the shared base for the extruded, lofted, plane and
 * revolved surface wrappers, each of which forwards its pointer and ownership flag through this
 * constructor.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Adaptive acis geometry entity for OdDbDatabase
  /// </summary>
  [Wrapper("AcDbSurface")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Surface, TD_Mgd]], TD_Mgd")]
  public class Surface : Entity
  {
    /// <summary>
    /// Derived surface wrappers define their own casts of the same pointer to narrower native
    /// types.
    /// </summary>
    internal unsafe OdDbSurface* GetImpObj()
    {
      return (OdDbSurface*)UnmanagedObject.ToPointer();
    }

    protected internal Surface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
