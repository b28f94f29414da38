/*
 * Managed wrappers over native boundary-representation topology. A Brep exposes its complexes,
 * shells, faces, edges and vertices, and the lower entities expose their own children, each
 * through a small collection object. Every wrapper holds a native pointer through
 * DisposableWrapper and reinterprets it in its own GetImpObj as the matching native type. A
 * collection stores only its owner and an optional start element, and it creates a new enumerator
 * on each GetEnumerator call, so traversal state lives in the enumerator and not in the topology
 * objects. MassProperties is a value type whose readers turn stored arrays into Vector3d values.
 */
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.Collections;
using System.Collections.Generic;

using System;

namespace Teigha.BoundaryRepresentation
{
  /// <summary>
  /// Value type holding mass results. Volume, Mass and Centroid return their fields directly. The
  /// vector properties construct a new Vector3d from a stored double array on every read. A
  /// default(MassProperties) reports zero volume and zero mass.
  /// </summary>
  [Wrapper("AcBrMassProps")]
  public struct MassProperties
  {
    public Point3d Centroid
    {
      get { return mCentroid; }
    }
    public double Mass
    {
      get { return mMass; }
    }
    public Vector3d MomentsOfIntertia
    {
      get
      {
        // The same pattern, a fresh Vector3d built from the matching array field, repeats for
        // PrincipalMoments, ProductsOfIntertia and RadiiOfGyration.
        Vector3d IntertiaVector = new Vector3d(mMomInertia);
        return IntertiaVector;
      }
    }
    public Vector3d PrincipalMoments
    {
      get
      {
        Vector3d MoementVector = new Vector3d(mPrinMoments);
        return MoementVector;
      }
    }
    public Vector3d ProductsOfIntertia
    {
      get
      {
        Vector3d IntertiaProductVector = new Vector3d(mProdInertia);
        return IntertiaProductVector;
      }
    }
    public Vector3d RadiiOfGyration
    {
      get
      {
        Vector3d GyrationVector = new Vector3d(mRadiiGyration);
        return GyrationVector;
      }
    }
    public double Volume
    {
      get { return mVolume; }
    }
    private double mVolume;
    private double mMass;
    private Point3d mCentroid;
    private double[] mRadiiGyration;
    private double[] mMomInertia;
    private double[] mProdInertia;
    private double[] mPrinMoments;
    private Vector3d[] mPrinAxes;
  }

  /// <summary>
  /// Common base for topology wrappers. Equality is decided by the native objects rather than by
  /// wrapper identity, so two distinct wrapper instances can compare equal when the native
  /// comparison says so.
  /// </summary>
  [Wrapper("OdBrEntity")]
  public abstract class BrepEntity : DisposableWrapper
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrEntity* GetImpObj()
    {
      // The cast does not check the native type; it relies on the wrapper having been constructed
      // over an OdBrEntity or a derived native object.
      return (OdBrEntity*)(UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// for internal use.
    /// </summary>
    internal BrepEntity(IntPtr unmanagedPointer, bool autoDelete)
		  : base(unmanagedPointer, autoDelete)
    {
    }

    public override unsafe bool Equals(object obj)
    {
      // The as operator yields null both for a null argument and for any object that is not a
      // BrepEntity, so both cases return false before any native call is made.
      BrepEntity other = obj as BrepEntity;
      if (other == null) return false;
      // This uses the OdBrEntity* view from this class even when called on a derived wrapper,
      // because each subclass's GetImpObj hides this one rather than overriding it.
      return Methods.Teigha_BrEntity_equal(GetImpObj(), other.GetImpObj());
    }
  }

  /// <summary>
  /// Root of the topology. Every collection property passes null as the start element, while each
  /// GetXStartingFrom method passes the caller's element. Both forms build a new collection on each
  /// call.
  /// </summary>
  [Wrapper("OdBrBrep")]
  public sealed class Brep : BrepEntity
  {
    public BrepComplexCollection GetComplexsStartingFrom(Complex startFrom)
    {
      return new BrepComplexCollection(this, startFrom);
    }

    public BrepEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
      return new BrepEdgeCollection(this, startFrom);
    }

    public BrepFaceCollection GetFacesStartingFrom(Face startFrom)
    {
      return new BrepFaceCollection(this, startFrom);
    }

    public BrepShellCollection GetShellsStartingFrom(Shell startFrom)
    {
      return new BrepShellCollection(this, startFrom);
    }

    public BrepVertexCollection GetVerticesStartingFrom(Vertex startFrom)
    {
      return new BrepVertexCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrBrep* GetImpObj()
    {
      // Hides BrepEntity.GetImpObj with an OdBrBrep* view of the same pointer. Callers holding a
      // BrepEntity-typed reference get the base version instead.
      return (OdBrBrep*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Brep(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public BrepComplexCollection Complexes
    {
      get { return new BrepComplexCollection(this, null); }
    }

    public BrepEdgeCollection Edges
    {
      get { return new BrepEdgeCollection(this, null); }
    }

    public BrepFaceCollection Faces
    {
      get { return new BrepFaceCollection(this, null); }
    }

    public BrepShellCollection Shells
    {
      get { return new BrepShellCollection(this, null); }
    }

    public BrepVertexCollection Vertices
    {
      get { return new BrepVertexCollection(this, null); }
    }

    /// <summary>
    /// Solid and Surf both read the single m_Entity field and cast it. Only the property matching
    /// the stored entity's runtime type succeeds; the other throws InvalidCastException. A null
    /// field yields null from both.
    /// </summary>
    public Solid3d Solid
    {
      get { return (Solid3d)m_Entity; }
      private set { m_Entity = value; }
    }

    public Teigha.DatabaseServices.Surface Surf
    {
      get { return (Teigha.DatabaseServices.Surface)m_Entity; }
      private set { m_Entity = value; }
    }

    /// <summary>
    /// Shared backing field for Solid and Surf, writable only through their private setters.
    /// </summary>
    private Entity m_Entity;
  }

  [Wrapper("OdBrComplex")]
  public sealed class Complex : BrepEntity
  {
    public ComplexShellCollection GetShellsStartingFrom(Shell startFrom)
    {
      return new ComplexShellCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrComplex* GetImpObj()
    {
      return (OdBrComplex*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Complex(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public ComplexShellCollection Shells
    {
      get { return new ComplexShellCollection(this, null); }
    }
  }

  [Wrapper("OdBrEdge")]
  public sealed class Edge : BrepEntity
  {
    public EdgeLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
      return new EdgeLoopCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrEdge* GetImpObj()
    {
      return (OdBrEdge*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Edge(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public EdgeLoopCollection Loops
    {
      get { return new EdgeLoopCollection(this, null); }
    }
  }

  [Wrapper("OdBrFace")]
  public sealed class Face : BrepEntity
  {
    public FaceLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
      return new FaceLoopCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrFace* GetImpObj()
    {
      return (OdBrFace*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Face(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public FaceLoopCollection Loops
    {
      get { return new FaceLoopCollection(this, null); }
    }
  }

  [Wrapper("OdBrShell")]
  public sealed class Shell : BrepEntity
  {
    public ShellFaceCollection GetFacesStartingFrom(Face startFrom)
    {
      return new ShellFaceCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrShell* GetImpObj()
    {
      return (OdBrShell*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Shell(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public ShellFaceCollection Faces
    {
      get { return new ShellFaceCollection(this, null); }
    }
  }

  [Wrapper("OdBrVertex")]
  public sealed class Vertex : BrepEntity
  {
    public VertexLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
      return new VertexLoopCollection(this, startFrom);
    }

    public VertexEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
      return new VertexEdgeCollection(this, startFrom);
    }

    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrVertex* GetImpObj()
    {
      return (OdBrVertex*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal Vertex(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public VertexEdgeCollection Edges
    {
      get { return new VertexEdgeCollection(this, null); }
    }

    public VertexLoopCollection Loops
    {
      get { return new VertexLoopCollection(this, null); }
    }
  }

  /// <summary>
  /// Lightweight view storing the brep and the start complex. It does no native work itself, and
  /// enumerating it twice creates two independent enumerators.
  /// </summary>
  public sealed class BrepComplexCollection : IEnumerable<Complex>
  {
    /// <summary>
    /// Both interface implementations forward to the public GetEnumerator. As a result, foreach on
    /// the concrete type binds to the typed BrepComplexEnumerator, while interface callers such as
    /// LINQ receive the same enumerator through the interface.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Complex> IEnumerable<Complex>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public BrepComplexEnumerator GetEnumerator()
    {
      return new BrepComplexEnumerator(m_brep, m_complex);
    }
    internal BrepComplexCollection(Brep brep, Complex complex)
    {
      m_brep = brep;
      m_complex = complex;
    }
    private Brep m_brep = null;
    private Complex m_complex = null;
  }

  /// <summary>
  /// Same pattern as BrepComplexCollection, with an optional start edge, serving Brep.Edges and
  /// Brep.GetEdgesStartingFrom.
  /// </summary>
  public sealed class BrepEdgeCollection : IEnumerable<Edge>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Edge> IEnumerable<Edge>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public BrepEdgeEnumerator GetEnumerator()
    {
      return new BrepEdgeEnumerator(m_brep, m_edge);
    }
    internal BrepEdgeCollection(Brep brep, Edge edge)
    {
      m_brep = brep;
      m_edge = edge;
    }
    private Brep m_brep = null;
    private Edge m_edge = null;
  }

  /// <summary>
  /// Face collection for a Brep; the start face is null when reached through Brep.Faces.
  /// </summary>
  public sealed class BrepFaceCollection : IEnumerable<Face>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Face> IEnumerable<Face>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public BrepFaceEnumerator GetEnumerator()
    {
      return new BrepFaceEnumerator(m_brep, m_face);
    }
    internal BrepFaceCollection(Brep brep, Face face)
    {
      m_brep = brep;
      m_face = face;
    }
    private Brep m_brep = null;
    private Face m_face = null;
  }

  /// <summary>
  /// Shell collection for a Brep; the start shell is null when reached through Brep.Shells.
  /// </summary>
  public sealed class BrepShellCollection : IEnumerable<Shell>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Shell> IEnumerable<Shell>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public BrepShellEnumerator GetEnumerator()
    {
      return new BrepShellEnumerator(m_brep, m_shell);
    }
    internal BrepShellCollection(Brep brep, Shell shell)
    {
      m_brep = brep;
      m_shell = shell;
    }
    private Brep m_brep = null;
    private Shell m_shell = null;
  }

  /// <summary>
  /// Vertex collection for a Brep; the brep and the start vertex are handed to the enumerator in
  /// that order.
  /// </summary>
  public sealed class BrepVertexCollection : IEnumerable<Vertex>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Vertex> IEnumerable<Vertex>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public BrepVertexEnumerator GetEnumerator()
    {
      return new BrepVertexEnumerator(m_brep, m_vertex);
    }
    internal BrepVertexCollection(Brep brep, Vertex vertex)
    {
      m_brep = brep;
      m_vertex = vertex;
    }
    private Brep m_brep = null;
    private Vertex m_vertex = null;
  }
}
