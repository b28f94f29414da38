// Stand-in for the native CAD kernel's geometry functions that kept Teigha geometry classes call
// (the tolerance-taking queries of curves, lines and surfaces). No kernel is here: they answer
// null, false, zero or empty; the plane's functions are in InMemoryDatabase.cs.
internal static unsafe partial class NativeMethods
{
  /// <summary>
  /// Both set calls keep none of the curves, ranges or tolerance, where the kernel stores them for
  /// the intersector's later queries.
  /// </summary>
  internal static void OdGeCurveCurveInt2d_set(NativeObjectBase* pInt, NativeObjectBase* pCurve1, NativeObjectBase* pCurve2, OdGeInterval* pRange1, OdGeInterval* pRange2, Teigha.Geometry.Tolerance tolerance) { }
  internal static void OdGeCurveCurveInt3d_set(NativeObjectBase* pInt, NativeObjectBase* pCurve1, NativeObjectBase* pCurve2, OdGeInterval* pRange1, OdGeInterval* pRange2, Teigha.Geometry.Vector3d planeNormal, Teigha.Geometry.Tolerance tolerance) { }
  /// <summary>
  /// Gives a null pointer rather than a new interval, where the kernel allocates one.
  /// </summary>
  internal static OdGeInterval* OdGeInterval_new() { return null; }
  internal static NativeObjectBase* OdGeCurve3dPtr_get(NativeObjectBase* pCurvePtr, bool autoDelete) { return null; }
  internal static NativeObjectBase* OdGePointOnCurve3d_curve(NativeObjectBase* pPoint) { return null; }
  internal static NativeObjectBase* OdGeOffsetCurve3d_curve(NativeObjectBase* pCurve) { return null; }
  internal static double OdGePointOnCurve3d_parameter(NativeObjectBase* pPoint) { return 0.0; }
  /// <summary>
  /// A plane made by OdGePlane_new keeps its origin and normal here, where the kernel resets it to
  /// the plane ax + by + cz + d = 0.
  /// </summary>
  internal static void SetPlaneCoefficients(NativeObjectBase* pPlane, double a, double b, double c, double d) { }
  internal static double OdGeCurve3d_GetArea(NativeObjectBase* pEnt, double startingParameter, double endingParameter, Teigha.Geometry.Tolerance tolerance) { return 0.0; }
  internal static NativeObjectBase* OdGeCurve3d_GetNormalPoint(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static NativeObjectBase* OdGeCurve3d_GetOrthoProjectEntity(NativeObjectBase* pEnt, NativeObjectBase* pProjectionPlane, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static double OdGeCurve3d_GetParameterOf(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return 0.0; }
  internal static NativeObjectBase* OdGeCurve3d_GetProjectedClosestPointTo(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Vector3d projectDirection, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static System.IntPtr[] OdGeCurve3d_GetProjectedClosestPointTo2(NativeObjectBase* pEnt, NativeObjectBase* pCurve3d, Teigha.Geometry.Vector3d projectDirection, Teigha.Geometry.Tolerance tolerance) { return new System.IntPtr[0]; }
  internal static NativeObjectBase* OdGeCurve3d_GetProjectedEntity(NativeObjectBase* pEnt, NativeObjectBase* pProjectionPlane, Teigha.Geometry.Vector3d projectDirection, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static System.IntPtr[] OdGeCurve3d_GetTrimmedOffset(NativeObjectBase* pEnt, double distance, Teigha.Geometry.Vector3d planeNormal, Teigha.Geometry.OffsetCurveExtensionType extensionType, Teigha.Geometry.Tolerance tolerance) { return new System.IntPtr[0]; }
  /// <summary>
  /// A circle or other closed curve reads as open here, where the kernel tests whether the curve
  /// closes within the tolerance.
  /// </summary>
  internal static bool OdGeCurve3d_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeCurve3d_IsCoplanarWith(NativeObjectBase* pEnt, NativeObjectBase* pCurve3d, NativeObjectBase** pplane, Teigha.Geometry.Tolerance tolerance) { *pplane = null; return false; }
  internal static bool OdGeCurve3d_IsDegenerate(NativeObjectBase* pEnt, NativeObjectBase** presult, Teigha.Geometry.Tolerance tolerance) { *presult = null; return false; }
  internal static bool OdGeCurve3d_IsLinear(NativeObjectBase* pEnt, NativeObjectBase** pline, Teigha.Geometry.Tolerance tolerance) { *pline = null; return false; }
  internal static bool OdGeCurve3d_IsOn(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, out double value, Teigha.Geometry.Tolerance tolerance) { value = 0.0; return false; }
  internal static bool OdGeCurve3d_IsOn2(NativeObjectBase* pEnt, double value, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeCurve3d_IsOn3(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeCurve3d_IsPlanar(NativeObjectBase* pEnt, NativeObjectBase** pplane, Teigha.Geometry.Tolerance tolerance) { *pplane = null; return false; }
  internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_IntersectWith(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_IntersectWith2(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeLinearEnt3d_IsColinearTo(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeLinearEnt3d_IsOn(NativeObjectBase* pEnt, NativeObjectBase* pPlane, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeLinearEnt3d_IsParallelTo(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeLinearEnt3d_IsParallelTo2(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeLinearEnt3d_IsPerpendicularTo(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeLinearEnt3d_IsPerpendicularTo2(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static NativeObjectBase* OdGeLinearEnt3d_Overlap(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_ProjectedIntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Vector3d projectionDirection, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  /// <summary>
  /// Gives the origin for every point, even for a plane whose parameters OdGeSurface_ParameterOf
  /// does compute. The kernel gives the nearest point on the surface, and DistanceTo below gives
  /// its distance rather than 0.
  /// </summary>
  internal static Teigha.Geometry.Point3d OdGeSurface_ClosestPointTo(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d(); }
  internal static double OdGeSurface_DistanceTo(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return 0.0; }
  internal static NativeObjectBase* OdGeSurface_GetClosestPointTo(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static bool OdGeSurface_IsClosedInU(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeSurface_IsClosedInV(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeSurface_IsOn(NativeObjectBase* pEnt, Teigha.Geometry.Point3d point, out Teigha.Geometry.Point2d parameterPoint, Teigha.Geometry.Tolerance tolerance) { parameterPoint = new Teigha.Geometry.Point2d(); return false; }
  internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_ClosestPointToLinearEntity(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_ClosestPointToPlanarEntity(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity otherPlane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGePlanarEnt_IsCoplanarTo(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity otherPlanarEntity, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGePlanarEnt_IsParallelTo(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity otherPlanarEntity, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGePlanarEnt_IsParallelTo2(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGePlanarEnt_IsPerpendicularTo(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity linearEntity, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGePlanarEnt_IsPerpendicularTo2(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static NativeObjectBase* OdGePlane_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pOtherPlane, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static NativeObjectBase* OdGePlane_IntersectWith2(NativeObjectBase* pEnt, Teigha.Geometry.BoundedPlane boundPlane, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static NativeObjectBase* OdGeBoundedPlane_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pPlane, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static NativeObjectBase* OdGeBoundedPlane_IntersectWith2(NativeObjectBase* pEnt, Teigha.Geometry.BoundedPlane plane, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static bool OdGePointOnCurve3d_IsSingular(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  /// <summary>
  /// Gives null, while OdGeEntity3d_className gives the heap object's class name; the kernel names
  /// 2d entities too.
  /// </summary>
  internal static string OdGeEntity2d_className(NativeObjectBase* pEnt) { return null; }
  internal static NativeObjectBase* OdGeCircArc2d_GetTangent(NativeObjectBase* pEnt, Teigha.Geometry.Point2d point, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static Teigha.Geometry.Point2d[] OdGeCircArc2d_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point2d[0]; }
  internal static Teigha.Geometry.Point2d[] OdGeCircArc2d_IntersectWith2(NativeObjectBase* pEnt, NativeObjectBase* pArc, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point2d[0]; }
  internal static bool OdGeCircArc2d_IsInside(NativeObjectBase* pEnt, Teigha.Geometry.Point2d point, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_ClosestPointToPlane(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static NativeObjectBase* OdGeCircArc3d_GetTangent(NativeObjectBase* pEnt, Teigha.Geometry.Point3d pointValue, Teigha.Geometry.Tolerance tolerance) { return null; }
  internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_IntersectWith(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_IntersectWith2(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_IntersectWith3(NativeObjectBase* pEnt, NativeObjectBase* pArc, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeCircArc3d_IsInside(NativeObjectBase* pEnt, Teigha.Geometry.Point3d pointValue, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_ProjectedIntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Vector3d projectionDirection, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeCone_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeCone_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeCylinder_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeCylinder_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point2d[] OdGeEllipArc2d_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point2d[0]; }
  internal static bool OdGeEllipArc2d_IsCircular(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeEllipArc2d_IsInside(NativeObjectBase* pEnt, Teigha.Geometry.Point2d point, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_ClosestPointToPlane(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_IntersectWith(NativeObjectBase* pEnt, Teigha.Geometry.PlanarEntity plane, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_IntersectWith2(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeEllipArc3d_IsCircular(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static bool OdGeEllipArc3d_IsInside(NativeObjectBase* pEnt, Teigha.Geometry.Point3d pointValue, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_ProjectedIntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLine, Teigha.Geometry.Vector3d projectionDirection, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeEllipCone_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeEllipCylinder_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeEllipCylinder_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeSphere_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  internal static bool OdGeSphere_IsClosed(NativeObjectBase* pEnt, Teigha.Geometry.Tolerance tolerance) { return false; }
  internal static Teigha.Geometry.Point3d[] OdGeTorus_IntersectWith(NativeObjectBase* pEnt, NativeObjectBase* pLinearEntity, Teigha.Geometry.Tolerance tolerance) { return new Teigha.Geometry.Point3d[0]; }
  /// <summary>
  /// Every segment measures 0 here, where the kernel gives its length between the two parameters.
  /// </summary>
  internal static double OdGeLineSeg2d_GetSegmentLength(NativeObjectBase* pEnt, double fromParameter, double toParameter, Teigha.Geometry.Tolerance tolerance) { return 0.0; }
}
