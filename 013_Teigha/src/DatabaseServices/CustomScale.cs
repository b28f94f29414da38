/*
 * Immutable pair of a numerator and a denominator, compared within a tolerance. Equals, both
 * IsEqualTo overloads and the == and != operators all end in the tolerance-taking IsEqualTo, so
 * they agree with each other.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public struct CustomScale
  {
    #region explicite variables
    /// <summary>
    /// Declared denominator first, but the constructor, ToString and the comparisons all treat the
    /// numerator first.
    /// </summary>
    internal double m_denominator; internal double m_numerator;
    #endregion
    #region constructors
    public CustomScale(double numerator, double denominator)
    {
      m_numerator = numerator; m_denominator = denominator;
    }
    #endregion
    #region overriden operators
    /// <summary>
    /// Anything that is not a CustomScale, null included, is unequal; otherwise the global
    /// tolerance is applied.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (!(obj is CustomScale))
        return false;
      else
      {
        CustomScale t = (CustomScale)obj;
        Tolerance tolerance = Tolerance.Global;
        return IsEqualTo(t, tolerance);
      }
    }
    public override int GetHashCode() => base.GetHashCode();
    /// <summary>
    /// Treats the pair as a 2D vector and checks the length of the difference against the
    /// tolerance's equal-vector value.
    /// </summary>
    public bool IsEqualTo(CustomScale a, Tolerance tolerance)
    {
      System.Boolean isEqual;
      System.Double numeratorDelta, denominatorDelta, equalVector;
      numeratorDelta = m_numerator - a.m_numerator; 
      denominatorDelta = m_denominator - a.m_denominator; 
      equalVector = tolerance.m_equalVector;
      // Uses >= so a distance exactly equal to the tolerance counts as unequal; e.g. deltas 3e-9
      // and 4e-9 give 5e-9, which is equal only when the tolerance is above 5e-9.
      if (Math.Sqrt(denominatorDelta * denominatorDelta + numeratorDelta * numeratorDelta) >= equalVector)
        isEqual = false;
      else
        isEqual = true;
      return isEqual;
    }
    public bool IsEqualTo(CustomScale a)
    {
      Tolerance tolerance = Tolerance.Global;
      return IsEqualTo(a, tolerance);
    }
    public static bool operator == (CustomScale a, CustomScale b)
    {
      Tolerance tolerance = Tolerance.Global;
      return a.IsEqualTo(b, tolerance);
    }
    public static bool operator != (CustomScale a, CustomScale b)
    {
      Tolerance tolerance = Tolerance.Global;
      return !a.IsEqualTo(b, tolerance);
    }
    #endregion
    #region overriden format functions
    /// <summary>
    /// Writes numerator then denominator, e.g. "(1,48)"; a null provider makes string.Format use
    /// the current culture.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", m_numerator, m_denominator);
    }
    public override string ToString()
    {
      return ToString(null);
    }
    #endregion
    #region properties
    public double Denominator => m_denominator;
    public double Numerator => m_numerator;
    #endregion
  }
}
