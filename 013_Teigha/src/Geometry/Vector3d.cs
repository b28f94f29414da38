namespace Teigha.Geometry
{
  using System;
  using System.Runtime.CompilerServices;
  using Teigha.Runtime;

  [Wrapper("OdGeVector3d")]
  public partial struct Vector3d : IFormattable
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Vector3d(double x, double y, double z)
    {
        m_x = x;
        m_y = y;
        m_z = z;
    }

    /// <summary>
    /// Constructs a Vector3d object from a double array with three
    /// components: [0]=x, [1]=y, [2]=z.
    /// </summary>
    /// <param name="xyz">Array containing the coordinates.</param>
    public Vector3d(double[] xyz)
    {
        // Only elements 0 to 2 are read. Extra elements are ignored, and a shorter array throws
        // IndexOutOfRangeException.
        m_x = xyz[0];
        m_y = xyz[1];
        m_z = xyz[2];
    }

    /// <summary>
    /// Adds a vector to this vector: Result = this + v
    /// </summary>
    /// <param name="v">Vector to be added.</param>
    /// <returns>Resultant vector object.</returns>
    public Vector3d Add(Vector3d v) // Result = this + v
    { return (this + v); }

    /// <summary>
    /// Divides this vector by a double: Result = this / value
    /// </summary>
    /// <param name="value">Division factor.</param>
    /// <returns>Resultant vector object.</returns>
    public Vector3d DivideBy(double value) // Result = this / value
    { return (this / value); }

    /// <summary>
    /// This method returns the hash code of this vector.
    /// </summary>
    /// <returns>
    /// Integer value representing the hash code.
    /// </returns>
    public override int GetHashCode()
    {
        // Hashes the exact field values while == allows a tolerance, so vectors that compare equal
        // can hash differently.
        return base.GetHashCode ();
    }

    /// <summary>
    /// This method multiplyies the vector to the corresponding value.
    /// Result = this * value
    /// </summary>
    /// <param name="value">Scalar.</param>
    /// <returns>Resulting vector.</returns>
    public Vector3d MultiplyBy(double value) // Result = this * value
    { return (this * value); }

    /// <summary>
    /// This method returns a negative copy of the vector.
    /// </summary>
    /// <returns>Resulting vector object.</returns>
    public Vector3d Negate()
    {
        // v is never otherwise initialized, so all three fields must be assigned before it is
        // returned.
        Vector3d v;
        v.m_x = -m_x;
        v.m_y = -m_y;
        v.m_z = -m_z;
        return v;
    }

    /// <summary>
    /// Determines if two vector objects are equivalent.
    /// </summary>
    /// <param name="a">vector A.</param>
    /// <param name="b">vector B.</param>
    /// <returns>True if and only if the vectors A and B are equivalent.</returns>
    public static bool operator==(Vector3d a, Vector3d b)
    {
        // Tolerance-based through IsEqualTo, so this equality is not transitive.
        return a.IsEqualTo(b);
    }

    /// <summary>
    /// Determines if two vector objects are not equivalent.
    /// </summary>
    /// <param name="a">vector A.</param>
    /// <param name="b">vector B.</param>
    /// <returns>True if and only if the vectors A and B are not equivalent.</returns>
    public static bool operator!=(Vector3d a, Vector3d b)
    {
        return !a.IsEqualTo(b); 
    }

    /// <summary>
    /// This operator transforms a vector by a matrix.
    /// </summary>
    /// <param name="a">Matrix3d object.</param>
    /// <param name="b">Vector3d object.</param>
    /// <returns>Transformed vector.</returns>
    public static Vector3d operator*(Matrix3d a, Vector3d b)
    {
      // Only the matrix-on-the-left form is defined. The result is the vector transformed by the
      // matrix.
      return b.TransformBy(a);
    }

    /// <summary>
    /// Returns a negative copy of a vector.
    /// </summary>
    /// <returns>Negative vector object.</returns>
    public static Vector3d operator -(Vector3d a)
    {
        // Same result as Negate; either can be used.
        Vector3d v;
        v.m_x = -a.m_x;
        v.m_y = -a.m_y;
        v.m_z = -a.m_z;
        return v;
    }

    public Vector3d ProjectTo(Vector3d planeNormal, Vector3d projectDirection)
    {
      // Moves the vector along projectDirection until it lies in the plane of planeNormal.
      return this - projectDirection * (DotProduct(planeNormal) / projectDirection.DotProduct(planeNormal));
    }

    /// <summary>
    /// Subtracts a vector (v) from this vector: Result = this - v.
    /// </summary>
    /// <returns>Resultant vector object.</returns>
    public Vector3d Subtract(Vector3d v) // Result = this - v
    {
        // Componentwise. For example, (5,2,1) minus (1,1,1) gives (4,1,0).
        Vector3d vRet;
        vRet.m_x = this.m_x - v.m_x;
        vRet.m_y = this.m_y - v.m_y;
        vRet.m_z = this.m_z - v.m_z;
        return vRet;
    }

    /// <summary>
    /// Returns an array of three elements representing the three component of this Vector3d
    /// object: [0]=x, [1]=y, [2]=z.
    /// </summary>
    /// <returns>
    /// Array representing the three components of a Vector3d object.
    /// </returns>
    public double[] ToArray()
    {
        // A new array on every call; writing to it leaves the vector unchanged.
        double[] xyz = new double[3];

        xyz[0] = m_x;
        xyz[1] = m_y;
        xyz[2] = m_z;

        return xyz;
    }

    public string ToString(string format, IFormatProvider provider)
    {
        // Output has the form (x,y,z) with commas and no spaces, for example (1,0,2.5).
        return "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + "," + m_z.ToString(format, provider) + ")";
    }

    public string ToString(IFormatProvider provider)
    {
        return this.ToString(null, provider);
    }

    public override string ToString() // OverWrite the base function
    {
        return this.ToString (null, null);
    }

    /// <summary>
    /// Retrieves a coordinate (0 = x, 1 = y, 2 = z) from the vector object.
    /// </summary>
    [IndexerName("Coordinate")]
    public double this[int index]
    {
      get
      {
        switch (index)
        {
          case 0:
            return m_x;
          case 1:
            return m_y;
          case 2:
            return m_z;
          default:
            // Only 0, 1 and 2 are valid; any other index throws.
            throw new ArgumentOutOfRangeException("index");
        }
      }
    }
    /// <summary>
    /// This method returns the square of the length of this vector.
    /// </summary>
    /// <value>Square of the length of the vector.</value>
    public double LengthSqrd
    {
      get
      {
          // Avoids a square root. For example, (1,2,2) gives 9, the square of length 3. A
          // component above about 1.3e154 makes its square overflow to infinity.
          return m_x * m_x + m_y * m_y + m_z * m_z;
      }
    }
    /// <summary>
    /// Returns the x coordinate.
    /// </summary>
    /// <value>x coordinate</value>
    public double X
    {
      get { return m_x; }
    }

    /// <value>this = (1 0 0)</value>
    public static Vector3d XAxis
    {
      get { return new Vector3d(1.0, 0.0, 0.0); }
    } 
    /// <summary>
    /// Returns the y coordinate.
    /// </summary>
    /// <value>y coordinate</value>
    public double Y
    {
      get { return m_y; }
    }

    /// <value>this = (0 1 0)</value>
    public static Vector3d YAxis
    {
      get { return new Vector3d(0.0, 1.0, 0.0); }
    }

    /// <summary>
    /// Returns the z coordinate.
    /// </summary>
    /// <value>z coordinate</value>
    public double Z
    {
      get { return m_z; }
    }

    /// <value>this = (0 0 1)</value>
    public static Vector3d ZAxis
    {
      get { return new Vector3d(0.0, 0.0, 1.0); }
    }
  }
}
