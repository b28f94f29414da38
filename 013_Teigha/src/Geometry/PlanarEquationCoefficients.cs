using Teigha.Runtime;

namespace Teigha.Geometry
{
  #region PlanarEquationCoefficients
  /// <summary>
  /// Specifies the abcd coefficients describing the plane: ax+by+cz=d.
  /// </summary>
  public struct PlanarEquationCoefficients
  {
    #region Private data

    internal double coefficientA;
    internal double coefficientB;
    internal double coefficientC;
    internal double coefficientD;

    #endregion //Private data

    #region Public constructors and initialization

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="a">X coefficient of plane.</param>
    /// <param name="b">Y coefficient of plane.</param>
    /// <param name="c">Z coefficient of plane.</param>
    /// <param name="d">D coefficient of plane.</param>
    public
      PlanarEquationCoefficients( double a, double b, double c, double d)
    { 
      coefficientA = a;
      coefficientB = b;
      coefficientC = c;
      coefficientD = d;
    }

    /// <summary>
    /// Gets a.
    /// </summary>
    public double CoefficientA { get { return coefficientA; } }
    /// <summary>
    /// Gets b.
    /// </summary>
    public double CoefficientB { get { return coefficientB; } }
    /// <summary>
    /// Gets c.
    /// </summary>
    public double CoefficientC { get { return coefficientC; } }
    /// <summary>
    /// Gets d.
    /// </summary>
    public double CoefficientD { get { return coefficientD; } }
    #endregion //Public constructors and initialization
  }
  #endregion
}
