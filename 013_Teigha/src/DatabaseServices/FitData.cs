/*
 * Holds spline fit data and NURBS data as value types with tolerance-aware comparison. Both
 * structs keep their collections as references, so copying a struct shares the same collections,
 * and the Get methods hand out those shared instances. FitData.init creates fitPoints, while
 * NurbsData.init creates only controlPoints, leaving knots and weights null. The == and !=
 * operators compare with Tolerance.Global through IsEqualTo. IsEqualTo checks the exact fields
 * first, then the stored tolerances, then vectors and collections.
 */
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  #region FitData
  public struct FitData
  {
    internal int degree;
    internal Vector3d endTangent;
    internal Point3dCollection fitPoints;
    internal double fitTolerance;
    internal Vector3d startTangent;
    internal bool tangentsExist;
    internal KnotParameterizationEnum knotParam;

    internal void init()
    {
      fitPoints = new Point3dCollection();
    }
    /// <summary>
    /// Returns the stored collection itself, so changes made through it alter this struct's fit
    /// points.
    /// </summary>
    public Point3dCollection GetFitPoints()
    {
      return fitPoints;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// The two fitTolerance values must differ by less than 1e-15; for example, 0.01 and
    /// 0.010000001 differ by 1e-9 and fail. The tangents are compared with the given tolerance. The
    /// fit points are compared under a Tolerance built from this instance's fitTolerance for both
    /// values, not the passed one.
    /// </summary>
    public bool IsEqualTo(FitData other, Tolerance tolerance)
    {
      if (degree != other.degree || tangentsExist != other.tangentsExist)
      {
        return false;
      }
      double val = fitTolerance - other.fitTolerance;
      if (val < 1e-15 && val > -1e-15)
      {
        if (startTangent.IsEqualTo(other.startTangent, tolerance))
        {
          if (endTangent.IsEqualTo(other.endTangent, tolerance))
          {
            Tolerance tol = new Tolerance(fitTolerance, fitTolerance);
            if (Point3dCollection.IsEqualTo(fitPoints, other.fitPoints, tol))
            {
              return true;
            }
          }
        }
      }
      return false;
    }
    public bool IsEqualTo(FitData other)
    {
      Tolerance tol = Tolerance.Global;
      return IsEqualTo(other, tol);
    }
    public static bool operator ==(FitData a, FitData b)
    {
      return a.IsEqualTo(b, Tolerance.Global);
    }
    public static bool operator !=(FitData a, FitData b)
    {
      return !a.IsEqualTo(b, Tolerance.Global);
    }

    public int Degree { get { return degree; } }
    public Vector3d EndTangent { get { return endTangent; } }
    public double FitTolerance { get { return fitTolerance; } }
    public Vector3d StartTangent { get { return startTangent; } }
    public bool TangentsExist { get { return tangentsExist; } }
    public KnotParameterizationEnum KnotParam { get { return knotParam; } }
  }
  #endregion

  #region NurbsData
  public struct NurbsData
  {
    internal bool closed;
    internal Point3dCollection controlPoints;
    internal double controlPtTol;
    internal int degree;
    internal DoubleCollection knots;
    internal double knotTol;
    internal bool periodic;
    internal bool rational;
    internal DoubleCollection weights;

    internal void init()
    {
      controlPoints = new Point3dCollection();
    }
    public Point3dCollection GetControlPoints()
    {
      return controlPoints;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    public DoubleCollection GetKnots()
    {
      return knots;
    }
    public DoubleCollection GetWeights()
    {
      return weights;
    }
    /// <summary>
    /// Checks the four flags first, then requires controlPtTol and knotTol each to match within
    /// 1e-15. Control points use a Tolerance built from this instance's controlPtTol, knots use
    /// this knotTol, and weights a fixed 1e-15. As a result, the passed tolerance does not affect
    /// the result.
    /// </summary>
    public bool IsEqualTo(NurbsData other, Tolerance tolerance)
    {
      if (degree != other.degree || rational != other.rational || closed != other.closed || periodic != other.periodic)
      {
        return false;
      }
      double val = controlPtTol - other.controlPtTol;
      if (val < 1e-15 && val > -1e-15)
      {
        val = knotTol - other.knotTol;
        if (val < 1e-15 && val > -1e-15)
        {
          Tolerance tol = new Tolerance(controlPtTol, controlPtTol);
          if (Point3dCollection.IsEqualTo(controlPoints, other.controlPoints, tol))
          {
            if (DoubleCollection.IsEqualTo(knots, other.knots, knotTol) && DoubleCollection.IsEqualTo(weights, other.weights, 1e-15))
            {
              return true;
            }
          }
        }
      }
      return false;
    }
    public bool IsEqualTo(NurbsData other)
    {
      Tolerance tol = Tolerance.Global;
      return IsEqualTo(other, tol);
    }
    public static bool operator ==(NurbsData a, NurbsData b)
    {
      return a.IsEqualTo(b, Tolerance.Global);
    }
    public static bool operator !=(NurbsData a, NurbsData b)
    {
      return !a.IsEqualTo(b, Tolerance.Global);
    }
    /// <summary>
    /// True only when num lies strictly between -1e-15 and 1e-15; both bounds themselves return
    /// false.
    /// </summary>
    internal static bool fuzzyZeroHighPrec(double num)
    { 
      if (1e-15 > num && num > -1e-15)
        return true;
      return false;
    }
    #region Properties
    public bool Closed { get { return closed; } }
    public double ControlPointTolerance { get { return controlPtTol; } }
    public int Degree { get { return degree; } }
    public double KnotTolerance { get { return knotTol; } }
    public bool Periodic { get { return periodic; } }
    public bool Rational { get { return rational; } }
    #endregion

  }

  #endregion
}
