/*
 * Wraps a native 3D solid. The one-argument Slice overloads for a surface or a plane forward to
 * their two-argument counterparts with false as the second argument. Because they are virtual, a
 * subclass can change either default separately.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Solid3d>))]
  [Wrapper("AcDb3dSolid")]
  public partial class Solid3d : Entity
  {
    #region Constructor & DWG/DXF
    protected internal Solid3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }


    internal unsafe OdDb3dSolid* GetImpObj()
    {
      return (OdDb3dSolid*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Virtual`s

    #region Slice API
    public virtual void Slice(Surface surface)
    {
      Slice(surface, false);
    }
    public virtual void Slice(Teigha.Geometry.Plane plane)
    {
      Slice(plane, false);
    }
    #endregion


    #endregion
  }
}
