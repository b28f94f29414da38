/*
 * Wraps native boundary-representation traversers as .NET enumerators over one kind of topology
 * element each: complexes, shells, faces, loops, edges, vertices, 2D mesh elements or nodes.
 * EnumeratorBase keeps the unmanaged pointer through DisposableWrapper and puts every new
 * enumerator in a before-first state. Each sealed subclass reads that same stored pointer as its
 * own native traverser type. The non-generic IEnumerator path goes through IEnumeratorCurrent
 * overrides that forward to the typed Current, so both interfaces report the same element.
 */
namespace Teigha.BoundaryRepresentation {

  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using Teigha.Runtime;
  using Teigha.Geometry;

  [WrapperAttribute("OdBrTraverser")]
  public abstract partial class EnumeratorBase : DisposableWrapper, System.Collections.IEnumerator {

    /// <summary>
    /// Reads the wrapper's stored handle as the base native traverser type without any type check,
    /// so callers rely on the pointer given at construction having been a traverser.
    /// </summary>
    internal unsafe OdBrTraverser * GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrTraverser*)pObj.ToPointer();
    }

    /// <summary>
    /// The pointer and the one-byte-marshalled autoDelete flag go straight to DisposableWrapper,
    /// which takes over the handle before the body runs.
    /// </summary>
    internal EnumeratorBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
      // The success flag starts false so that an exception thrown inside the try skips the
      // assignment below, and the finally block then disposes the half-built wrapper instead of
      // leaving its native handle behind.
      bool bSuccess = false;
      try
      {
        // Marks that no element has been reached yet, following the IEnumerator rule that Current
        // is only meaningful after a MoveNext.
        m_bBeforeFirst = true;
        bSuccess = true;
      }
      finally
      {
        if (!bSuccess) base.Dispose(true);
      }
    }
  }

  public sealed partial class BrepComplexEnumerator : EnumeratorBase, IEnumerator<Complex> {

    /// <summary>
    /// Hides the base GetImpObj with the same handle cast to the complex traverser type; calls made
    /// through an EnumeratorBase reference still get the base version.
    /// </summary>
    internal unsafe OdBrBrepComplexTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrBrepComplexTraverser*)pObj.ToPointer();
    }
    /// <summary>
    /// Gives the non-generic IEnumerator.Current its value by returning the typed Current as
    /// object, so foreach over either interface yields the same Complex.
    /// </summary>
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class BrepEdgeEnumerator : EnumeratorBase, IEnumerator<Edge> {

    /// <summary>
    /// Same handle, read as the B-rep edge traverser.
    /// </summary>
    internal unsafe OdBrBrepEdgeTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrBrepEdgeTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class BrepFaceEnumerator : EnumeratorBase, IEnumerator<Face> {

    internal unsafe OdBrBrepFaceTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrBrepFaceTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class BrepShellEnumerator : EnumeratorBase, IEnumerator<Shell> {

    /// <summary>
    /// Same handle, read as the B-rep shell traverser.
    /// </summary>
    internal unsafe OdBrBrepShellTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrBrepShellTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class BrepVertexEnumerator : EnumeratorBase, IEnumerator<Vertex> {

    internal unsafe OdBrBrepVertexTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrBrepVertexTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class VertexLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop> {

    /// <summary>
    /// Same handle, read as the vertex-loop traverser; the elements it yields are BoundaryLoop
    /// objects.
    /// </summary>
    internal unsafe OdBrVertexLoopTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrVertexLoopTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class VertexEdgeEnumerator : EnumeratorBase, IEnumerator<Edge> {

    internal unsafe OdBrVertexEdgeTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrVertexEdgeTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class ComplexShellEnumerator : EnumeratorBase, IEnumerator<Shell> {

    /// <summary>
    /// Same handle, read as the complex-shell traverser.
    /// </summary>
    internal unsafe OdBrComplexShellTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrComplexShellTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class EdgeLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop> {

    internal unsafe OdBrEdgeLoopTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrEdgeLoopTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  [WrapperAttribute("AcBrElement2dNodeTraverser")]
  public sealed partial class Element2dNodeEnumerator : EnumeratorBase, IEnumerator<Node> {

    /// <summary>
    /// Same handle, read as the node traverser for 2D elements, even though the wrapper attribute
    /// above names a different native type.
    /// </summary>
    internal unsafe OdBrElement2dNodeTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrElement2dNodeTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class FaceLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop> {

    /// <summary>
    /// Same handle, read as the face-loop traverser; it yields BoundaryLoop objects like the
    /// edge-loop and vertex-loop enumerators.
    /// </summary>
    internal unsafe OdBrFaceLoopTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrFaceLoopTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class LoopEdgeEnumerator : EnumeratorBase, IEnumerator<Edge> {

    internal unsafe OdBrLoopEdgeTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrLoopEdgeTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class LoopVertexEnumerator : EnumeratorBase, IEnumerator<Vertex> {

    internal unsafe OdBrLoopVertexTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrLoopVertexTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  [WrapperAttribute("AcBrMesh2dElement2dTraverser")]
  public sealed partial class Mesh2dElement2dEnumerator : EnumeratorBase, IEnumerator<Element2d> {

    /// <summary>
    /// Same handle, read as the traverser over a 2D mesh's elements; each element it yields is an
    /// Element2d.
    /// </summary>
    internal unsafe OdBrMesh2dElement2dTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrMesh2dElement2dTraverser*)pObj.ToPointer();
    }
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }

  public sealed partial class ShellFaceEnumerator : EnumeratorBase, IEnumerator<Face> {

    /// <summary>
    /// Same handle, read as the shell-face traverser, which yields Face objects.
    /// </summary>
    internal unsafe OdBrShellFaceTraverser *
           GetImpObj()
    {
      IntPtr pObj = base.UnmanagedObject;
      return (OdBrShellFaceTraverser*)pObj.ToPointer();
    }
    /// <summary>
    /// As in every subclass, sealed so that the object-typed Current cannot drift away from the
    /// typed one.
    /// </summary>
    protected override sealed object IEnumeratorCurrent
    {
      get { return Current; }
    }
  }
}
