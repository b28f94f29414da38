/*
 * Wraps the native vertex and polyline types: a base vertex, 2D polyline vertices, 3D polyline
 * vertices and polygon mesh vertices, plus their 2D polyline, 3D polyline and polygon mesh owners.
 * Each class declares its own non-virtual GetImpObj that casts the same held pointer to its own
 * native type. The cast chosen therefore depends on the static type of the reference used to call
 * it. The three owner types are declared enumerable and partial.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.Collections;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbVertex")]
  public class Vertex : Entity
  {
    protected internal Vertex(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    internal unsafe OdDbVertex* GetImpObj()
    {
      return (OdDbVertex*)UnmanagedObject.ToPointer();
    }
  }

  [Wrapper("AcDb2dVertex")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Vertex2d>))]
  public class Vertex2d : Vertex
  {
    /// <summary>
    /// Hides Vertex.GetImpObj rather than overriding it, so calling through a Vertex reference on a
    /// Vertex2d still yields an OdDbVertex pointer.
    /// </summary>
    internal unsafe OdDb2dVertex* GetImpObj()
    {
      return (OdDb2dVertex*)UnmanagedObject.ToPointer();
    }
    protected internal Vertex2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Polyline2d>))]
  [Wrapper("AcDb2dPolyline")]
  public partial class Polyline2d : Curve, IEnumerable
  {
    internal unsafe OdDb2dPolyline* GetImpObj()
    {
      return (OdDb2dPolyline*)UnmanagedObject.ToPointer();
    }

    protected internal Polyline2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }

  [Wrapper("AcDb3dPolylineVertex")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolylineVertex3d>))]
  public class PolylineVertex3d : Vertex
  {
    internal unsafe OdDb3dPolylineVertex* GetImpObj()
    {
      return (OdDb3dPolylineVertex*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// This constructor is internal, unlike the protected internal ones above, so only this
    /// assembly can create or derive instances through it.
    /// </summary>
    internal PolylineVertex3d(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }

  [Wrapper("AcDb3dPolyline")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Polyline3d>))]
  public partial class Polyline3d : Curve, IEnumerable
  {
    internal unsafe OdDb3dPolyline* GetImpObj()
    {
      return (OdDb3dPolyline*)UnmanagedObject.ToPointer();
    }
    protected internal Polyline3d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }

  [Wrapper("AcDbPolygonMeshVertex")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMeshVertex>))]
  public class PolygonMeshVertex : Vertex
  {
    internal unsafe OdDbPolygonMeshVertex* GetImpObj()
    {
      return (OdDbPolygonMeshVertex*)UnmanagedObject.ToPointer();
    }
    internal PolygonMeshVertex(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
  }

  [Wrapper("AcDbPolygonMesh")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMesh>))]
  public partial class PolygonMesh : Entity, IEnumerable
  {
    internal unsafe OdDbPolygonMesh* GetImpObj()
    {
      return (OdDbPolygonMesh*)UnmanagedObject.ToPointer();
    }
    internal PolygonMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
