/*
 * Holds an x, y, z scale factor. Equality and proportionality checks use Tolerance.Global unless a
 * tolerance is given, and == and != delegate to that tolerance check. Coordinates are read through
 * X, Y, Z, the indexer or ToArray.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.Geometry {

/// <summary>Фактор маштабирования.
/// </summary>
[global::Teigha.Runtime.Wrapper("OdGeScale3d")]
public partial struct Scale3d
{
    internal double m_x;

    internal double m_y;

    internal double m_z;

    /// <summary>Инициализирует Scale3d массивом из трёх значений.
    ///
    /// <para>Corresponds to C++ function:  OdGeScale3d::OdGeScale3d(const double[3]&amp;)</para>
    /// </summary>
    public Scale3d(double[] xyz) {
      // Reads only xyz[0] through xyz[2]. A shorter array throws IndexOutOfRangeException, and
      // extra elements are ignored.
      m_x = xyz[0];
      m_y = xyz[1];
      m_z = xyz[2];
    }

    /// <summary>Вычисляет хэш код для данного экземпляра.
    ///
    /// <para>Corresponds to C++ type:  override int GetHashCode();</para>
    /// </summary>
    public override int GetHashCode() {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Scale3d scaleVector) {
      Tolerance tolerance = Tolerance.Global;
      return IsEqualTo(scaleVector, tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsProportional() {
      Tolerance tolerance = Tolerance.Global;
      return IsProportional(tolerance);
    }

    public Scale3d MultiplyBy(double s) {
      return this * s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Scale3d a, Scale3d b) {
      // Equality is within Tolerance.Global, not exact. Two values that differ by less than the
      // tolerance compare equal.
      return a.IsEqualTo(b, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Scale3d a, Scale3d b) {
      return !a.IsEqualTo(b, Tolerance.Global);
    }

    public static Scale3d operator *(Scale3d a, Scale3d b) {
      // Scale3d-by-Scale3d multiplication goes through PostMultiplyBy, with a on the left.
      return a.PostMultiplyBy(b);
    }

    public double[] ToArray() {
      // Returns a new array on every call, so writing into it does not change this struct.
      return new double[3] { m_x, m_y, m_z };
    }

    public string ToString(IFormatProvider provider) {
      // For (1, 2, 0.5) this gives "(1,2,0.5)". Under a culture that uses a comma decimal
      // separator, 0.5 prints as "0,5", which looks like the coordinate separator.
      return string.Format(provider, "({0},{1},{2})", m_x, m_y, m_z);
    }

    public override string ToString() {
      return ToString((IFormatProvider)null);
    }

    public double X => m_x;

    public double Y => m_y;

    public double Z => m_z;

    /// <summary>
    /// IndexerName makes the indexer appear as the property Coordinate to languages that use named
    /// indexers.
    /// </summary>
    [IndexerName("Coordinate")]
    public double this[int index] {
      get {
        switch (index)
        {
          case 0:
            return m_x;
          case 1:
            return m_y;
          case 2:
            return m_z;
        }
        // Only 0, 1 and 2 are valid; any other index throws.
        throw new ArgumentOutOfRangeException("index");
      }
    }
  }
}
