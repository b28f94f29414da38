/*
 * Wraps native spline geometry for managed callers: a knot vector exposed as a non-generic list of
 * doubles, NURBS surface and curve wrappers, and value types that carry definition and fit data.
 * Each wrapper class keeps the native object pointer in its base and reinterprets it as a typed
 * pointer before calling native functions. Each Create factory wraps an incoming native pointer in
 * a new managed instance. Many members are convenience overloads that forward to a
 * tolerance-taking overload with Tolerance.Global. The data structs hold null collections until
 * their internal init method allocates them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("AcGeKnotVector")]
  public sealed partial class KnotCollection : DisposableWrapper, System.Collections.IList
  {

    private bool m_readOnly;

    internal KnotCollection(IntPtr a, [MarshalAs(UnmanagedType.U1)] bool readOnly, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(a, autoDelete)
    {
      // The success flag guards construction: if anything before it is set throws, the finally
      // block calls Dispose(true), so the base wrapper is torn down instead of being left
      // half-built.
      bool success = false;
      try
      {
        m_readOnly = readOnly;
        success = true;
      }
      finally
      {
        if (!success)
          Dispose(true);
      }
    }

    /// <summary>
    /// Reinterprets UnmanagedObject as the native knot vector pointer without a null check, and
    /// every native call in this class goes through it.
    /// </summary>
    internal unsafe OdGeKnotVector* GetImpObj()
    {
      void* tmp = (void*)UnmanagedObject;
      return (OdGeKnotVector*)(tmp);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Skips both native calls when the pointer is null; otherwise the vector is emptied before
      // the native object itself is deleted.
      OdGeKnotVector* impObj = (OdGeKnotVector*)(GetImpObj());
      if (impObj != null)
      {
        ___OdGeKnotVector_empty_wrapper(impObj);
        ___OdGeKnotVector_delete_wrapper((void*)impObj);
      }
    }

    public unsafe int Add(double value)
    {
      return ___OdGeKnotVector_append_wrapper(GetImpObj(), value);
    }

    public unsafe void Clear()
    {
      ___OdGeKnotVector_clear_wrapper(GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(double value)
    {
      return ___OdGeKnotVector_contains_wrapper(GetImpObj(), value);
    }

    /// <summary>
    /// Copies Count items into a, starting at a[index], through the range-checked get_Item. With
    /// Count 3 and index 2 it fills a[2], a[3] and a[4]; a shorter array throws
    /// IndexOutOfRangeException partway, leaving the earlier slots already written.
    /// </summary>
    public void CopyTo(double[] a, int index)
    {
      for (int i = 0; i < Count; i++)
        a[i + index] = get_Item(i);
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new KnotCollectionEnumerator(this);
    }

    /// <summary>
    /// A fresh Interval is created and its native pointer is handed to native code to be filled.
    /// That same instance is then returned through interval, alongside the native int result.
    /// </summary>
    public unsafe int GetInterval(int order, double parameter, out Interval interval)
    {
      Interval tmp = new Interval();
      int result = ___OdGeKnotVector_getInterval_wrapper(GetImpObj(), order, parameter, tmp.GetImpObj());
      interval = tmp;
      return result;
    }

    public unsafe int GetMultiplicityAt(int i)
    {
      return ___OdGeKnotVector_getMultiplicityAt_wrapper(GetImpObj(), i);
    }

    public unsafe void Insert(int index, double value)
    {
      // Accepts an index equal to the current length, which places the value at the end. An index
      // outside 0..length is ignored without an exception, unlike RemoveAt, which throws.
      if (index >= 0 && index <= ___OdGeKnotVector_length_wrapper(GetImpObj()))
        ___OdGeKnotVector_insert_wrapper(GetImpObj(), index, value, 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsOn(double knot)
    {
      return ___OdGeKnotVector_isOn_wrapper(GetImpObj(), knot);
    }

    public unsafe void RemoveAt(int index)
    {
      // Valid indexes run from 0 to length minus 1; with 4 knots, index 4 or -1 throws
      // ArgumentOutOfRangeException.
      if (index >= 0 && index < ___OdGeKnotVector_length_wrapper(GetImpObj()))
        ___OdGeKnotVector_removeAt_wrapper(GetImpObj(), index);
      else
        throw new ArgumentOutOfRangeException();
    }

    public unsafe void Reverse()
    {
      ___OdGeKnotVector_reverse_wrapper(GetImpObj());
    }

    public unsafe void SetRange(double lower, double upper)
    {
      ___OdGeKnotVector_setRange_wrapper(GetImpObj(), lower, upper);
    }

    /// <summary>
    /// Boxes each knot through the private IListItem indexer and stores it with Array.SetValue at i
    /// + index. An array whose element type cannot hold a double throws InvalidCastException.
    /// </summary>
    void System.Collections.ICollection.CopyTo(Array a, int index)
    {
      for (int i = 0; i < Count; i++)
        a.SetValue(this[i], i + index);
    }

    /// <summary>
    /// The setter unboxes value as double, so a boxed int such as (object)3 throws
    /// InvalidCastException rather than converting. Out-of-range indexes throw from get_Item or
    /// set_Item.
    /// </summary>
    Object System.Collections.IList.this[int index]
    {
      get
      {
        return get_Item(index);
      }
      set
      {
        set_Item(index, (double)value);
      }
    }

    /// <summary>
    /// Removes only the position IndexOf reports and does nothing when that result is negative. The
    /// native remove is called directly because the index came from the collection itself.
    /// </summary>
    unsafe void System.Collections.IList.Remove(Object value)
    {
      int i = ((System.Collections.IList)this).IndexOf(value);

      if (i >= 0)
        ___OdGeKnotVector_removeAt_wrapper(GetImpObj(), i);
    }

    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// The collection itself serves as the lock object for callers that synchronize on it.
    /// </summary>
    public Object SyncRoot
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Private boxed view used by ICollection.CopyTo. It shares get_Item and set_Item with the
    /// public IList indexer, so the same range checks and double cast apply.
    /// </summary>
    [IndexerName("IListItem")]
    private Object this[int index]
    {
      get
      {
        return get_Item(index);
      }
      set
      {
        set_Item(index, (double)value);
      }
    }

    [SpecialName]
    public unsafe double get_Item(int A_0)
    {
      // Checks 0 <= A_0 < length, then reads through the pointer the native item call returns;
      // with 2 knots, A_0 = 2 throws ArgumentOutOfRangeException.
      if (A_0 >= 0 && A_0 < ___OdGeKnotVector_length_wrapper(GetImpObj()))
        return *___OdGeKnotVector_item_wrapper(GetImpObj(), A_0);
      else
        throw new ArgumentOutOfRangeException();
    }

    [SpecialName]
    public unsafe void set_Item(int A_0, double A_1)
    {
      // Writes through the native item pointer, so the change lands in the native knot vector
      // itself; the same 0 <= A_0 < length check applies.
      if (A_0 >= 0 && A_0 < ___OdGeKnotVector_length_wrapper(GetImpObj()))
        *___OdGeKnotVector_item_wrapper(GetImpObj(), A_0) = A_1;
      else
        throw new ArgumentOutOfRangeException();
    }
  }

  /// <summary>
  /// Carries the full definition of a NURBS surface: for each direction its degree, control point
  /// count, props value and knot vector, plus the shared control points and weights.
  /// </summary>
  public struct NurbSurfaceDefinition
  {

    internal Point3dCollection controlPoints;

    internal int degreeInU;

    internal int degreeInV;

    internal int numControlPointsInU;

    internal int numControlPointsInV;

    internal int propsInU;

    internal int propsInV;

    internal KnotCollection uKnots;

    internal KnotCollection vKnots;

    internal DoubleCollection weights;

    /// <summary>
    /// A default struct holds null collections; init gives each of the four its own new instance
    /// and must run before the getters return usable collections.
    /// </summary>
    internal void init()
    {
      controlPoints = new Point3dCollection();
      weights = new DoubleCollection();
      uKnots = new KnotCollection();
      vKnots = new KnotCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // Any object that is not a boxed NurbSurfaceDefinition, including null, compares unequal.
      if (!(obj is NurbSurfaceDefinition))
        return false;
      NurbSurfaceDefinition other = (NurbSurfaceDefinition)(obj);
      return IsEqualTo(other);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbSurfaceDefinition a)
    {
      // All int fields are compared by value, and the control points and knots through their own
      // == operators. The weights are cast to Object and compared by reference, so two definitions
      // holding separate DoubleCollection instances with equal contents compare unequal.
      return degreeInU == a.degreeInU && degreeInV == a.degreeInV && propsInU == a.propsInU && propsInV == a.propsInV && numControlPointsInU == a.numControlPointsInU && numControlPointsInV == a.numControlPointsInV && controlPoints == a.controlPoints && 
      (Object)weights == (Object)a.weights && uKnots == a.uKnots && vKnots == a.vKnots;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      return !a.IsEqualTo(b);
    }

    public Point3dCollection ControlPoints
    {
      get
      {
        return controlPoints;
      }
    }

    public DoubleCollection Weights
    {
      get
      {
        return weights;
      }
    }

    public KnotCollection UKnots
    {
      get
      {
        return uKnots;
      }
    }

    public KnotCollection VKnots
    {
      get
      {
        return vKnots;
      }
    }

    public int DegreeInU
    {
      get
      {
        return degreeInU;
      }
    }

    public int DegreeInV
    {
      get
      {
        return degreeInV;
      }
    }

    public int PropertiesInU
    {
      get
      {
        return propsInU;
      }
    }

    public int PropertiesInV
    {
      get
      {
        return propsInV;
      }
    }

    public int NumberOfControlPointsInU
    {
      get
      {
        return numControlPointsInU;
      }
    }

    public int NumberOfControlPointsInV
    {
      get
      {
        return numControlPointsInV;
      }
    }
  }

  [Wrapper("OdGeNurbSurface")]
  public sealed partial class NurbSurface : Surface
  {

    /// <summary>
    /// Reinterprets UnmanagedObject as the native storage record for this surface, with no check of
    /// its own.
    /// </summary>
    internal unsafe NativeRecord56* GetImpStoragePtr()
    {
      IntPtr ptr = UnmanagedObject;
      return (NativeRecord56*)(ptr.ToPointer());
    }

    private protected NurbSurface(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    { }

    /// <summary>
    /// Wraps the given native pointer in an IntPtr and passes it to the non-public constructor,
    /// producing a new managed wrapper on each call.
    /// </summary>
    public static unsafe NurbSurface Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr tmpPtr = new IntPtr((void*)unmanagedPointer);
      return new NurbSurface(tmpPtr);
    }

    /// <summary>
    /// Supplies Tolerance.Global as the tolerance and forwards every other argument unchanged.
    /// </summary>
    public void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV)
    {
      Tolerance tolerance = Tolerance.Global;
      Set(degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints, weights, knotsInU, knotsInV, tolerance);
    }
  }

  [Wrapper("OdGeSplineEnt3d")]
  public abstract partial class SplineEntity3d : Curve3d
  {
    /// <summary>
    /// Same reinterpretation for the 3D spline base, typed to its own native record.
    /// </summary>
    internal unsafe NativeRecord75* GetImpStoragePtr()
    {
      IntPtr ptr = UnmanagedObject;
      return (NativeRecord75*)(ptr.ToPointer());
    }

    protected SplineEntity3d(IntPtr nativeObject)
      : base(nativeObject)
    { }

    /// <summary>
    /// Runs the continuity check at knot i with Tolerance.Global.
    /// </summary>
    public int GetContinuityAtKnot(int i)
    {
      Tolerance tolerance = Tolerance.Global;
      return GetContinuityAtKnot(i, tolerance);
    }
  }

  /// <summary>
  /// Holds fit-point data for a 3D NURBS curve: the fit points, the degree, start and end tangents
  /// with a flag for whether they exist, the fit tolerance and the knot parameterization.
  /// </summary>
  public struct NurbCurve3dFitData
  {

    internal int degree;

    internal Vector3d endTangent;

    internal Point3dCollection fitPoints;

    internal Tolerance fitTolerance;

    internal Vector3d startTangent;

    internal bool tangentsExist;

    internal KnotParameterizationEnum knotParam;

    /// <summary>
    /// Only fitPoints is allocated; the remaining fields stay at their defaults.
    /// </summary>
    internal void init()
    {
      fitPoints = new Point3dCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      if (!(obj is NurbCurve3dFitData))
        return false;
      NurbCurve3dFitData other = (NurbCurve3dFitData)(obj);
      return IsEqualTo(other);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dFitData a)
    {
      // Compares fitPoints with its == operator, and the degree, the tangent flag and both
      // tangents by value. fitTolerance and knotParam are not part of the comparison, so data
      // differing only in those compares equal.
      return fitPoints == a.fitPoints && degree == a.degree && tangentsExist == a.tangentsExist && startTangent == a.startTangent && endTangent == a.endTangent;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dFitData a, NurbCurve3dFitData b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dFitData a, NurbCurve3dFitData b)
    {
      return !a.IsEqualTo(b);
    }

    public int Degree
    {
      get
      {
        return degree;
      }
    }

    public Vector3d EndTangent
    {
      get
      {
        return endTangent;
      }
    }

    public Vector3d StartTangent
    {
      get
      {
        return startTangent;
      }
    }

    public Point3dCollection FitPoints
    {
      get
      {
        return fitPoints;
      }
    }

    public bool TangentsExist
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return tangentsExist;
      }
    }

    public Tolerance FitTolerance
    {
      get
      {
        return fitTolerance;
      }
    }

    public KnotParameterizationEnum KnotParam
    {
      get
      {
        return knotParam;
      }
    }
  }

  /// <summary>
  /// Holds a 3D NURBS curve's degree, rational and periodic flags, control points, knots and
  /// weights.
  /// </summary>
  public struct NurbCurve3dData
  {

    internal Point3dCollection controlPoints;

    internal int degree;

    internal KnotCollection knots;

    internal bool periodic;

    internal bool rational;

    internal DoubleCollection weights;

    /// <summary>
    /// Allocates the three collections that a default struct leaves null.
    /// </summary>
    internal void init()
    {
      controlPoints = new Point3dCollection();
      knots = new KnotCollection();
      weights = new DoubleCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      if (!(obj is NurbCurve3dData))
        return false;
      NurbCurve3dData other = (NurbCurve3dData)(obj);
      return IsEqualTo(other);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dData a)
    {
      // The degree is not compared. The weights are compared by reference through the Object cast,
      // while the control points and knots use their == operators, so curves differing only in
      // degree compare equal.
      return rational == a.rational && periodic == (bool)a.periodic && controlPoints == a.controlPoints && knots == a.knots && (Object)weights == (Object)a.weights;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dData a, NurbCurve3dData b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dData a, NurbCurve3dData b)
    {
      return !a.IsEqualTo(b);
    }

    public int Degree
    {
      get
      {
        return degree;
      }
    }

    public bool Rational
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return rational;
      }
    }

    public bool Periodic
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return periodic;
      }
    }

    public Point3dCollection ControlPoints
    {
      get
      {
        return controlPoints;
      }
    }

    public KnotCollection Knots
    {
      get
      {
        return knots;
      }
    }

    public DoubleCollection Weights
    {
      get
      {
        return weights;
      }
    }
  }

  [Wrapper("OdGeNurbCurve3d")]
  public sealed partial class NurbCurve3d : SplineEntity3d
  {

    /// <summary>
    /// Reinterprets UnmanagedObject as the native storage record for this curve, with no check of
    /// its own.
    /// </summary>
    internal unsafe NativeRecord55* GetImpStoragePtr()
    {
      IntPtr ptr = UnmanagedObject;
      return (NativeRecord55*)(ptr.ToPointer());
    }

    private NurbCurve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    { }

    /// <summary>
    /// Each call builds a new managed NurbCurve3d around the given native pointer via the private
    /// constructor.
    /// </summary>
    public static unsafe NurbCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr tmpPtr = new IntPtr((void*)unmanagedPointer);
      return new NurbCurve3d(tmpPtr);
    }

    /// <summary>
    /// Both discontinuity queries forward with Tolerance.Global and return whatever collection the
    /// tolerance overload produces.
    /// </summary>
    public DoubleCollection GetParametersOfC1Discontinuity()
    {
      Tolerance tolerance = Tolerance.Global;
      return GetParametersOfC1Discontinuity(tolerance);
    }

    public DoubleCollection GetParametersOfG1Discontinuity()
    {
      Tolerance tolerance = Tolerance.Global;
      return GetParametersOfG1Discontinuity(tolerance);
    }

    /// <summary>
    /// Supplies Tolerance.Global and passes it before periodic, matching the parameter order of the
    /// full overload.
    /// </summary>
    public void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, [MarshalAs(UnmanagedType.U1)] bool periodic)
    {
      Tolerance tolerance = Tolerance.Global;
      SetFitData(fitKnots, fitPoints, startTangent, endTangent, tolerance, periodic);
    }

    public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent)
    {
      Tolerance tolerance = Tolerance.Global;
      SetFitData(fitPoints, startTangent, endTangent, tolerance);
    }

    /// <summary>
    /// Forwards the degree and fit points with Tolerance.Global as the tolerance.
    /// </summary>
    public void SetFitData(int degree, Point3dCollection fitPoints)
    {
      Tolerance tolerance = Tolerance.Global;
      SetFitData(degree, fitPoints, tolerance);
    }
  }

  [Wrapper("OdGeSplineEnt2d")]
  public abstract partial class SplineEntity2d : Curve2d
  {
    internal unsafe NativeRecord74* GetImpStoragePtr()
    {
      IntPtr ptr = UnmanagedObject;
      return (NativeRecord74*)(ptr.ToPointer());
    }

    private protected SplineEntity2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    { }

    public int GetContinuityAtKnot(int index)
    {
      Tolerance tolerance = Tolerance.Global;
      return GetContinuityAtKnot(index, tolerance);
    }
  }

  /// <summary>
  /// The 2D counterpart of NurbCurve3dFitData, with Point2dCollection fit points and Vector2d
  /// tangents.
  /// </summary>
  public struct NurbCurve2dFitData
  {
    internal int degree;

    internal Vector2d endTangent;

    internal Point2dCollection fitPoints;

    internal Tolerance fitTolerance;

    internal Vector2d startTangent;

    internal bool tangentsExist;

    internal KnotParameterizationEnum knotParam;

    /// <summary>
    /// Allocates only fitPoints; the other fields stay at their defaults.
    /// </summary>
    internal void init()
    {
      fitPoints = new Point2dCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      if (!(obj is NurbCurve2dFitData))
        return false;
      NurbCurve2dFitData other = (NurbCurve2dFitData)(obj);
      return IsEqualTo(other);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve2dFitData a)
    {
      // Follows the same rule as the 3D fit data: fitTolerance and knotParam are left out of the
      // comparison.
      return fitPoints == a.fitPoints && degree == a.degree && tangentsExist == a.tangentsExist && startTangent == a.startTangent && endTangent == a.endTangent;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve2dFitData a, NurbCurve2dFitData b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve2dFitData a, NurbCurve2dFitData b)
    {
      return !a.IsEqualTo(b);
    }

    public int Degree
    {
      get
      {
        return degree;
      }
    }

    public Vector2d EndTangent
    {
      get
      {
        return endTangent;
      }
    }

    public Vector2d StartTangent
    {
      get
      {
        return startTangent;
      }
    }

    public Point2dCollection FitPoints
    {
      get
      {
        return fitPoints;
      }
    }

    public bool TangentsExist
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return tangentsExist;
      }
    }

    public Tolerance FitTolerance
    {
      get
      {
        return fitTolerance;
      }
    }

    public KnotParameterizationEnum KnotParam
    {
      get
      {
        return knotParam;
      }
    }
  }

  /// <summary>
  /// The 2D counterpart of NurbCurve3dData, with Point2dCollection control points.
  /// </summary>
  public struct NurbCurve2dData
  {

    internal int degree;

    internal bool rational;

    internal bool periodic;

    internal Point2dCollection controlPoints;

    internal KnotCollection knots;

    internal DoubleCollection weights;

    /// <summary>
    /// Allocates the three collections that a default struct leaves null.
    /// </summary>
    internal void init()
    {
      controlPoints = new Point2dCollection();
      knots = new KnotCollection();
      weights = new DoubleCollection();
    }

    public int Degree
    {
      get
      {
        return degree;
      }
    }

    public bool Rational
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return rational;
      }
    }

    public bool Periodic
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return periodic;
      }
    }

    public Point2dCollection ControlPoints
    {
      get
      {
        return controlPoints;
      }
    }

    public KnotCollection Knots
    {
      get
      {
        return knots;
      }
    }

    public DoubleCollection Weights
    {
      get
      {
        return weights;
      }
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve2dData a)
    {
      // As in the 3D data, the degree is not compared and the weights are compared by reference,
      // so separate but equal DoubleCollection instances make two values unequal.
      return rational == a.rational && periodic == (bool)a.periodic && controlPoints == a.controlPoints && knots == a.knots && (Object)weights == (Object)a.weights;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve2dData a, NurbCurve2dData b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve2dData a, NurbCurve2dData b)
    {
      return !a.IsEqualTo(b);
    }
  }

  [Wrapper("OdGeNurbCurve2d")]
  public sealed partial class NurbCurve2d : SplineEntity2d
  {

    private NurbCurve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    { }

    internal unsafe NativeRecord54* GetImpStoragePtr()
    {
      IntPtr ptr = UnmanagedObject;
      return (NativeRecord54*)(ptr.ToPointer());
    }

    /// <summary>
    /// Wraps the native pointer in a new NurbCurve2d through the private constructor on each call.
    /// </summary>
    public static unsafe NurbCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr tmpPtr = new IntPtr((void*)unmanagedPointer);
      return new NurbCurve2d(tmpPtr);
    }

    /// <summary>
    /// Both discontinuity queries forward with Tolerance.Global.
    /// </summary>
    public DoubleCollection GetParametersOfC1Discontinuity()
    {
      Tolerance tolerance = Tolerance.Global;
      return GetParametersOfC1Discontinuity(tolerance);
    }

    public DoubleCollection GetParametersOfG1Discontinuity()
    {
      Tolerance tolerance = Tolerance.Global;
      return GetParametersOfG1Discontinuity(tolerance);
    }

    /// <summary>
    /// Forwards the fit points and end tangents with Tolerance.Global as the tolerance.
    /// </summary>
    public void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent)
    {
      Tolerance tolerance = Tolerance.Global;
      SetFitData(fitPoints, startTangent, endTangent, tolerance);
    }

    /// <summary>
    /// Returns a constant false rather than reading anything from the native curve.
    /// </summary>
    public bool EvalMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
  }
}
