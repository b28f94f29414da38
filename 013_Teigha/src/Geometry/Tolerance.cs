/*
 * Holds one tolerance for comparing vectors and one for comparing points, plus a shared default
 * that geometry overloads read when no tolerance is passed.
 */
using System.Security.Permissions;

using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeTol")]
  public unsafe struct Tolerance
  {
    internal double m_equalVector, m_equalPoint;
    /// <summary>
    /// Both values start at 1e-10; setting Global changes the default for every later call that
    /// uses it.
    /// </summary>
    private static Tolerance s_global = new Tolerance(1e-10, 1e-10);

    public Tolerance(double equalVector, double equalPoint)
    {
      m_equalVector = equalVector;
      m_equalPoint = equalPoint;
    }

    /// <summary>
    /// The tolerance the overloads without a Tolerance argument use.
    /// </summary>
    public static Tolerance Global
    {
      get{ return s_global; }
      set{ s_global = value; }
    }
    public double EqualPoint
    {
      get{ return m_equalPoint; }
    }
    public double EqualVector
    {
      get{ return m_equalVector; }
    }
  }
}
