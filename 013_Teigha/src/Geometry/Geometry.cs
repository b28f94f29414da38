/*
 * Holds plain managed values for 2D transforms. Matrix2dInfo keeps a scale, an angle, a mirror
 * flag and a reflection vector, and compares them within a tolerance. Matrix2d stores nine doubles
 * in row-major fields and converts to and from a flat nine-element array in that order.
 * Matrix2dBuilder wraps one Matrix2d for read-only element access. The parameterless comparisons
 * and the == and != operators all pass Tolerance.Global, so changing that global changes their
 * results.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  /// <summary>
  /// The fields are internal, so only this assembly sets them; other code reads them through the
  /// properties at the end.
  /// </summary>
  public
  struct Matrix2dInfo
  {
    internal double angle;
    internal bool isMirror;
    internal Vector2d reflex;
    internal double scale;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      return (obj is Matrix2dInfo) && (IsEqualTo((Matrix2dInfo)obj, Tolerance.Global));
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Matrix2dInfo a, Tolerance tolerance)
    {
      // A mirror mismatch ends the check before any arithmetic. Scale and angle each pass when
      // Module1.OdZero accepts their difference under tolerance.m_equalVector, and the reflection
      // vector uses its own tolerant IsEqualTo.
      return isMirror == a.isMirror
          && Module1.OdZero(scale - a.scale, tolerance.m_equalVector)
          && Module1.OdZero(angle - a.angle, tolerance.m_equalVector)
          && reflex.IsEqualTo(a.reflex, tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Matrix2dInfo a)
    {
      return IsEqualTo(a, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Matrix2dInfo a, Matrix2dInfo b)
    {
      return a.IsEqualTo(b, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Matrix2dInfo a, Matrix2dInfo b)
    {
      return !a.IsEqualTo(b, Tolerance.Global);
    }

    public string ToString(System.IFormatProvider provider)
    {
      // A null provider, as ToString() passes, falls back to the current culture.
      return string.Format(provider, "(Scale={0},Angle={1},IsMirror={2},Reflex={3})", new object[] { scale, angle, isMirror, reflex });
    }
    public override string ToString()
    {
      return ToString(null);
    }

    public double Angle { get { return angle; } }
    public bool IsMirror { [return: MarshalAs(UnmanagedType.U1)] get { return isMirror; } }
    public Vector2d Reflex { get { return reflex; } }
    public double Scale { get { return scale; } }
  }

  [Wrapper("OdGeMatrix2d")]
  public
  partial struct Matrix2d : System.IFormattable
  {
    /// <summary>
    /// dataRC holds row R, column C; the array constructor and ToArray use row order, so data[5] is
    /// data23.
    /// </summary>
    internal double data11;
    internal double data12;
    internal double data13;
    internal double data21;
    internal double data22;
    internal double data23;
    internal double data31;
    internal double data32;
    internal double data33;

    /// <summary>
    /// The array needs at least nine elements: a shorter one throws IndexOutOfRangeException, and
    /// extra elements are ignored.
    /// </summary>
    public Matrix2d(double[] data)
    {
      data11 = data[0];
      data12 = data[1];
      data13 = data[2];
      data21 = data[3];
      data22 = data[4];
      data23 = data[5];
      data31 = data[6];
      data32 = data[7];
      data33 = data[8];
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Matrix2d a)
    {
      return IsEqualTo(a, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsScaledOrtho()
    {
      return IsScaledOrtho(Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsSingular()
    {
      return IsSingular(Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsUniscaledOrtho()
    {
      return IsUniscaledOrtho(Tolerance.Global);
    }

    public double[] ToArray()
    {
      double[] v = new double[9];
      v[0] = data11;
      v[1] = data12;
      v[2] = data13;
      v[3] = data21;
      v[4] = data22;
      v[5] = data23;
      v[6] = data31;
      v[7] = data32;
      v[8] = data33;
      return v;
    }

    public string ToString(string format, System.IFormatProvider provider)
    {
      // Format and provider apply to each element; ToString() passes null for both, giving the
      // general format in the current culture.
      return string.Format("(({0},{1},{2}),({3},{4},{5}),({6},{7},{8}))",
          new object[]{
            data11.ToString(format, provider),
            data12.ToString(format, provider),
            data13.ToString(format, provider),
            data21.ToString(format, provider),
            data22.ToString(format, provider),
            data23.ToString(format, provider),
            data31.ToString(format, provider),
            data32.ToString(format, provider),
            data33.ToString(format, provider)
          }
      );
    }
    public string ToString(System.IFormatProvider provider)
    {
      return ToString(null, provider);
    }
    public override string ToString()
    {
      return ToString(null, null);
    }
  }

  public
  class Matrix2dBuilder
  {
    private Matrix2d m_value;

    /// <summary>
    /// The parameterless constructor leaves m_value as the default matrix with all fields zero.
    /// </summary>
    public Matrix2dBuilder(Matrix2d value)
    {
      m_value = value;
    }
    public Matrix2dBuilder()
    {
    }

    public Matrix2d ToMatrix2d() { return m_value; }

    [System.Runtime.CompilerServices.IndexerName("ElementAt")]
    public double this[int i, int j]
    {
      get
      {
        // Forwards to the two-index indexer of Matrix2d; with no setter, the builder keeps the
        // value it was built with.
        return m_value[i, j];
      }
    }
  }

}
