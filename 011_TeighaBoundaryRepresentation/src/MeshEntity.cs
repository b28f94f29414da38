/*
 * Managed wrappers for native meshing objects, plus further topology collections. Mesh entities
 * form a hierarchy: MeshEntity, Element and Element2d, Node, and Mesh and Mesh2d. MeshControl with
 * Mesh2dControl, and Mesh2dFilter, stand beside that hierarchy under DisposableWrapper. Each class
 * reinterprets its native pointer through its own GetImpObj. A Mesh2d is traversed to its
 * Element2d items, and an Element2d to its Node items, through collections that store an owner and
 * an optional start element and build a new enumerator per GetEnumerator call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
  /// <summary>
  /// Abstract root of the mesh wrappers. It does not override Equals, so equality here is whatever
  /// DisposableWrapper defines; GetHashCode only defers to the base.
  /// </summary>
  [Wrapper("AcBrMeshEntity")]
  public abstract class MeshEntity : DisposableWrapper
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrMeshEntity* GetImpObj()
    {
      // Each subclass declares a GetImpObj with a narrower pointer type that hides this one. Which
      // version runs depends on the static type of the reference used for the call.
      return (OdBrMeshEntity*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal MeshEntity(IntPtr unmanagedPointer,bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }


/// <summary>
/// Abstract middle layer between MeshEntity and Element2d; it adds only its own native pointer
/// view.
/// </summary>
[Wrapper("AcBrElement")]
  public abstract class Element : MeshEntity
{
  /// <summary>
  /// for internal use.
  /// </summary>

  internal unsafe OdBrElement* GetImpObj()
  {
    return (OdBrElement*)(UnmanagedObject.ToPointer());
  }

  /// <summary>
  /// for internal use.
  /// </summary>
  internal Element(IntPtr unmanagedPointer,bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}


/// <summary>
/// Node wrapper reached by enumerating Element2d.Nodes. Its constructor is internal, so instances
/// come only from inside this assembly.
/// </summary>
[Wrapper("AcBrNode")]
  public sealed class Node : MeshEntity
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrNode* GetImpObj()
    {
      return (OdBrNode*)(UnmanagedObject.ToPointer());
    }
    
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Node(IntPtr unmanagedPointer, bool autoDelete) 
      :base(unmanagedPointer, autoDelete)
  {
  }
}

/// <summary>
/// Collection created by Element2d. It stores the element and an optional start node, and the
/// enumerator receives them in that order.
/// </summary>
public sealed class Element2dNodeCollection : IEnumerable<Node>
{
  IEnumerator IEnumerable.GetEnumerator()
  {
    return GetEnumerator();
  }

  IEnumerator<Node> IEnumerable<Node>.GetEnumerator()
  {
    return GetEnumerator();
  }

  public Element2dNodeEnumerator GetEnumerator()
  {
    return new Element2dNodeEnumerator(m_element,m_node);
  }

  internal Element2dNodeCollection(Element2d element, Node node)
  {
    m_element = element;
    m_node = node;
  }

  private Element2d m_element = null;
  private Node m_node = null;
}


/// <summary>
/// Nodes passes null as the start; GetNodesStartingFrom passes the given node.
/// </summary>
[Wrapper("AcBrElement2d")]
public sealed class Element2d : Element
{
  /// <summary>
  /// for internal use.
  /// </summary>
  internal unsafe OdBrElement2d* GetImpObj()
  {
    return (OdBrElement2d*)(UnmanagedObject.ToPointer());
  }

  /// <summary>
  /// for internal use.
  /// </summary>
  internal Element2d(IntPtr unmanagedPointer, bool autoDelete) 
    :base(unmanagedPointer, autoDelete)
  {
  }

  public Element2dNodeCollection Nodes
  {
    get { return new Element2dNodeCollection(this, null); }
  }

  public Element2dNodeCollection GetNodesStartingFrom(Node startFrom)
  {
    return new Element2dNodeCollection(this, startFrom);
  }
}


  /// <summary>
  /// Serves Face.Loops and Face.GetLoopsStartingFrom. m_loop has no initializer, but the
  /// constructor always assigns it, as it does m_face.
  /// </summary>
  public sealed class FaceLoopCollection : IEnumerable<BoundaryLoop>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {
      return GetEnumerator();
    }

    public FaceLoopEnumerator GetEnumerator()
    {
      return new FaceLoopEnumerator(m_face, m_loop);
    }

    internal FaceLoopCollection(Face Face, BoundaryLoop loop)
    {
      m_face = Face;
      m_loop = loop;
    }
	private Teigha.BoundaryRepresentation.BoundaryLoop m_loop;
    private Face m_face = null;
  }


  /// <summary>
  /// Serves BoundaryLoop.Edges and BoundaryLoop.GetEdgesStartingFrom. The constructor takes the
  /// loop before the edge, matching the enumerator's argument order.
  /// </summary>
  public sealed class LoopEdgeCollection : IEnumerable<Edge>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    IEnumerator<Edge> IEnumerable<Edge>.GetEnumerator()
    {
      return GetEnumerator();
    }

    public LoopEdgeEnumerator GetEnumerator()
    {
      return new LoopEdgeEnumerator(m_loop, m_edge);
    }

    internal LoopEdgeCollection(BoundaryLoop loop, Edge edge)
    {
      m_edge = edge;
      m_loop = loop;
    }

    private Edge m_edge = null;
    private BoundaryLoop m_loop = null;
  }

  /// <summary>
  /// Serves BoundaryLoop.Vertices and BoundaryLoop.GetVerticesStartingFrom.
  /// </summary>
  public sealed class LoopVertexCollection : IEnumerable<Vertex>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    IEnumerator<Vertex> IEnumerable<Vertex>.GetEnumerator()
    {
      return GetEnumerator();
    }

    public LoopVertexEnumerator GetEnumerator()
    {
      return new LoopVertexEnumerator(m_loop, m_vertex);
    }

    internal LoopVertexCollection(BoundaryLoop loop, Vertex vertex)
    {
      m_vertex = vertex;
      m_loop = loop;
    }
	private Teigha.BoundaryRepresentation.BoundaryLoop m_loop;
    private Vertex m_vertex = null;
  }
  
  /// <summary>
  /// Abstract base for meshes; Mesh2d is the concrete form defined here.
  /// </summary>
  [Wrapper("AcBrMesh")]
  public abstract class Mesh : MeshEntity
  {
    /// <summary>
    /// for internal use.
    /// </summary>
    internal unsafe OdBrMesh* GetImpObj()
    {
      return (OdBrMesh*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal Mesh(IntPtr unmanagedPointer,bool autoDelete) 
      :base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <summary>
  /// Element2d collection for a Mesh2d, with an optional start element.
  /// </summary>
  public sealed class Mesh2dElement2dCollection : IEnumerable<Element2d>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    IEnumerator<Element2d> IEnumerable<Element2d>.GetEnumerator()
    {
      return GetEnumerator();
    }

    public Mesh2dElement2dEnumerator GetEnumerator()
    {
      return new Mesh2dElement2dEnumerator(m_mesh,m_element);
    }

    internal Mesh2dElement2dCollection(Mesh2d mesh, Element2d element)
    {
      m_mesh = mesh;
      m_element = element;
    }
    private Mesh2d m_mesh = null;
    private Element2d m_element = null;
  }

  /// <summary>
  /// Base for mesh control wrappers. Equals asks the native library and returns false for a null or
  /// non-MeshControl argument, while GetHashCode defers to DisposableWrapper.
  /// </summary>
  [Wrapper("AcBrMeshControl")]
  public abstract class MeshControl : DisposableWrapper
  {
    /// <summary>
    /// for internal use.
    /// </summary>
    internal unsafe OdBrMeshControl* GetImpObj()
    {
      return (OdBrMeshControl*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal MeshControl(IntPtr unmanagedPointer,bool autoDelete) 
      :base(unmanagedPointer, autoDelete)
    {
    }

    public override unsafe bool Equals(object obj)
    {
      MeshControl other = obj as MeshControl;
      if(other == null) return false;
      // This uses MeshControl's OdBrMeshControl* view even for a Mesh2dControl, because
      // Mesh2dControl.GetImpObj hides this method rather than overriding it.
      return Methods.Teigha_BrMeshControl_equal(GetImpObj(), other.GetImpObj());
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }

  [Wrapper("AcBrMesh2dControl")]
  public sealed class Mesh2dControl : MeshControl
  {
    /// <summary>
    /// for internal use.
    /// </summary>
    internal unsafe OdBrMesh2dControl* GetImpObj()
    {
      return (OdBrMesh2dControl*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal Mesh2dControl(IntPtr unmanagedPointer,bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <summary>
  /// Derives directly from DisposableWrapper, not from MeshControl or MeshEntity. It therefore gets
  /// neither native equality nor a place in the mesh hierarchy.
  /// </summary>
  [Wrapper("AcBrMesh2dFilter")]
  public sealed class Mesh2dFilter : DisposableWrapper
  {
    /// <summary>
    /// for internal use.
    /// </summary>
    internal unsafe OdBrMesh2dFilter* GetImpObj()
    {
      return (OdBrMesh2dFilter*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal Mesh2dFilter(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    private BrepEntity m_BrepEntity = null;
  }


  [Wrapper("AcBrMesh2d")]
  public sealed class Mesh2d : Mesh
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrMesh2d* GetImpObj()
    {
      return (OdBrMesh2d*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal Mesh2d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Each read builds a new collection starting at null, whereas GetElement2dsStartingFrom passes
    /// the given element.
    /// </summary>
    public Mesh2dElement2dCollection Element2ds
    {
      get { return new Mesh2dElement2dCollection(this, null); }
    }

    public Mesh2dElement2dCollection GetElement2dsStartingFrom(Element2d startFrom)
    {
      return new Mesh2dElement2dCollection(this, startFrom);
    }
  }

  /// <summary>
  /// Serves Shell.Faces and Shell.GetFacesStartingFrom.
  /// </summary>
  public sealed class ShellFaceCollection : IEnumerable<Face>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    IEnumerator<Face> IEnumerable<Face>.GetEnumerator()
    {
      return GetEnumerator();
    }

    public ShellFaceEnumerator GetEnumerator()
    {
      return new ShellFaceEnumerator(m_shell, m_face);
    }

    internal ShellFaceCollection(Shell shell, Face face)
    {
      m_shell = shell;
      m_face = face;
    }

    private Shell m_shell = null;
    private Face m_face = null;
  }
}
