namespace Teigha.Geometry
{
  using System;
  using System.Runtime.CompilerServices;

  using Teigha.Runtime;

  [Wrapper("OdGePoint2d")]
  public partial struct Point2d : IFormattable
    {
        internal double x;
        internal double y;

        public Point2d(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Constructs a Point2d object from a double array where
        /// [0] = x, [1] = y
        /// </summary>
        /// <param name="xy">coordinate array</param>
        public Point2d(double[] xy)
        {
          // Only elements 0 and 1 are read. Extra elements are ignored, and a shorter array throws
          // IndexOutOfRangeException.
          x = xy[0];
          y = xy[1];
        }

        /// <summary>
        /// Calculates the Point2d that is the result of adding a vector to a point.
        /// </summary>
        /// <param name="value">Vector object.</param>
        /// <returns>Resulting Point2d object.</returns>
        public Point2d Add(Vector2d value)
        {
            return (this + value);
        }

        public Vector2d GetAsVector()
        {
          Vector2d retVal = new Vector2d(x, y);
          return retVal;
        }

        public override int GetHashCode()
        {
          // == compares through IsEqualTo, but this hash uses exact values, so points that compare
          // equal can hash differently. Hash-based lookups on points are unreliable.
          return base.GetHashCode ();
        }

        public Vector2d GetVectorTo(Point2d point)
        {
            // Direction runs from this point to the argument. For example,
            // (1,1).GetVectorTo((4,5)) gives (3,4).
            return (point - this);
        }

        public static bool operator==(Point2d a, Point2d b)
        {
            // Tolerance-based equality, so a == b and b == c do not imply a == c.
            return a.IsEqualTo(b);
        }

        public static bool operator!=(Point2d a, Point2d b)
        {
            return !a.IsEqualTo(b); 
        }

        /// <summary>
        /// Only the matrix-on-the-left form is defined; it applies TransformBy to the point.
        /// </summary>
        public static Point2d operator*(Matrix2d mat, Point2d a)
        { return a.TransformBy(mat); }        

        /// <summary>
        /// Calculates the Point2d that is the result of subtracting a vector from a point.
        /// </summary>
        /// <param name="value">Vector object.</param>
        /// <returns>Resulting Point2d object.</returns>
        public Point2d Subtract(Vector2d value)
        {
            return (this - value);
        }

        public double[] ToArray()
        {
            double[] xxyy = new double[2];

            xxyy[0] = x;
            xxyy[1] = y;
            return xxyy;
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // Output has the form (x,y) with no space, for example (1.5,2). Each coordinate uses
            // the given format and provider.
            return "(" + this.x.ToString(format, provider) + "," + this.y.ToString(format, provider) + ")";
        }

        public string ToString(IFormatProvider provider)
        {
            return this.ToString(null, provider);
        }

        public override string ToString()
        {
            return this.ToString(null, null);
        }

        /// <summary>
        /// Returns a coordinate value (0 = x, 1 = y). 
        /// This method throws ArgumentOutOfRangeException if index is not in the range 0-1.
        /// </summary>
        [IndexerName("Coordinate")]
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return x;
                    case 1:
                        return y;
                    default:
                        throw new ArgumentOutOfRangeException("index");
                }
            }
        }
        
        public static Point2d Origin
		{
			get 
			{
			     Point2d p = new Point2d(0.0, 0.0);
				 return p; 
			}
		}

        public double X
        {
            get { return x; }
        }

        public double Y
        {
            get { return y; }
        }
    }
}
