/*
 * Wraps a native topology loop and provides collections that walk from a loop to its edges or
 * vertices, and from a vertex, edge or complex to its loops, edges or shells. Each collection
 * stores only its owner and an optional start element. The loop's properties pass null as the
 * start, and the StartingFrom methods pass the caller's element. A new typed enumerator is created
 * on every GetEnumerator call, and both the generic and non-generic interface forms forward to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Teigha.BoundaryRepresentation;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
  /// <summary>
  /// Its GetImpObj hides the BrepEntity version, so the Equals inherited from BrepEntity still
  /// compares through OdBrEntity*.
  /// </summary>
  [Wrapper("OdBrLoop")]
  public sealed class BoundaryLoop : BrepEntity
  {
    /// <summary>
    /// for internal use.
    /// </summary>

    internal unsafe OdBrLoop* GetImpObj()
    {
      return (OdBrLoop*)(UnmanagedObject.ToPointer());
    }
    /// <summary>
    /// for internal use.
    /// </summary>
    internal BoundaryLoop(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    public LoopEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
      return new LoopEdgeCollection(this, startFrom);
    }

    public LoopVertexCollection GetVerticesStartingFrom(Vertex startFrom)
    {
      return new LoopVertexCollection(this, startFrom);
    }

    public LoopEdgeCollection Edges
    {
      get { return new LoopEdgeCollection(this, null); }
    }

    public LoopVertexCollection Vertices
    {
      get { return new LoopVertexCollection(this, null); }
    }
  }

  /// <summary>
  /// The constructor takes the owner vertex first, and GetEnumerator passes the owner and the start
  /// loop to the enumerator in that same order.
  /// </summary>
  public sealed class VertexLoopCollection : IEnumerable<BoundaryLoop>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public VertexLoopEnumerator GetEnumerator()
    {
      return new VertexLoopEnumerator(m_vertex, m_loop);
    }
    internal VertexLoopCollection(Vertex vertex, BoundaryLoop loop)
    {
      m_vertex = vertex;
      m_loop = loop;
    }
    private BoundaryLoop m_loop = null;
    private Vertex m_vertex = null;
  }

  /// <summary>
  /// Serves Vertex.Edges and Vertex.GetEdgesStartingFrom.
  /// </summary>
  public sealed class VertexEdgeCollection : IEnumerable<Edge>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Edge> IEnumerable<Edge>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public VertexEdgeEnumerator GetEnumerator()
    {
      return new VertexEdgeEnumerator(m_vertex, m_edge);
    }
    internal VertexEdgeCollection(Vertex vertex, Edge edge)
    {
      m_vertex = vertex;
      m_edge = edge;
    }
    private Edge m_edge = null;
    private Vertex m_vertex = null;
  }

  /// <summary>
  /// Serves Complex.Shells and Complex.GetShellsStartingFrom.
  /// </summary>
  public sealed class ComplexShellCollection : IEnumerable<Shell>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<Shell> IEnumerable<Shell>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public ComplexShellEnumerator GetEnumerator()
    {
      return new ComplexShellEnumerator(m_complex, m_shell);
    }
    internal ComplexShellCollection(Complex complex, Shell shell)
    {
      m_complex = complex;
      m_shell = shell;
    }
    private Complex m_complex = null;
    private Shell m_shell = null;
  }

  /// <summary>
  /// Serves Edge.Loops and Edge.GetLoopsStartingFrom.
  /// </summary>
  public sealed class EdgeLoopCollection : IEnumerable<BoundaryLoop>
  {
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {
      return GetEnumerator();
    }
    public EdgeLoopEnumerator GetEnumerator()
    {
      return new EdgeLoopEnumerator(m_edge, m_loop);
    }
    internal EdgeLoopCollection(Edge edge, BoundaryLoop loop)
    {
      m_edge = edge;
      m_loop = loop;
    }
    private Edge m_edge = null;
    private BoundaryLoop m_loop = null;
  }
}
