/*
 * Abstract curve wrapper whose convenience overloads for converting to and from geometry curves
 * fill in Tolerance.Global and delegate to the overloads that take an explicit tolerance; a sealed
 * subclass supplies a concrete type.
 */
#region

using System;

using Teigha.Geometry;
using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{
  [Wrapper( "AcDbCurve" )]
	public abstract partial class Curve : Entity
	{
		protected internal Curve( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }

		internal unsafe OdDbCurve* GetImpObj()
		{
			return ( OdDbCurve* )( this.UnmanagedObject.ToPointer() );
		}

    /// <summary>
    /// The tolerance is read from Tolerance.Global at call time, so a change to the global value
    /// affects every later call of these overloads.
    /// </summary>
    public static Curve CreateFromGeCurve(Teigha.Geometry.Curve3d geCurve, Teigha.Geometry.Vector3d vec)
    {
      Tolerance tol = Tolerance.Global;
      return Curve.CreateFromGeCurve(geCurve, vec, tol);
    }

    public static Curve CreateFromGeCurve(Teigha.Geometry.Curve3d geCurve)
    {
      Tolerance tol = Tolerance.Global;
      return Curve.CreateFromGeCurve(geCurve, tol);
    }

    public Teigha.Geometry.Curve3d GetGeCurve()
    {
      Tolerance tol = Tolerance.Global;
      return this.GetGeCurve(tol);
    }

    public void SetFromGeCurve(Teigha.Geometry.Curve3d geCurve, Teigha.Geometry.Vector3d vec)
    {
      Tolerance tol = Tolerance.Global;
      this.SetFromGeCurve(geCurve, vec, tol);
    }

    public void SetFromGeCurve(Teigha.Geometry.Curve3d geCurve)
    {
      Tolerance tol = Tolerance.Global;
      this.SetFromGeCurve(geCurve, tol);
    }
  }

  /// <summary>
  /// Concrete sealed type adding nothing but a constructor that forwards to Curve.
  /// </summary>
  internal sealed class ImpCurve : Curve
	{
		protected internal ImpCurve( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }
	}
}
