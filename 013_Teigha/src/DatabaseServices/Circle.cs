/*
 * Exposes a native circle's radius and thickness, and derives circumference and diameter from the
 * radius on each read rather than caching them.
 */
#region

using System;

using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbCircle")]
	public class Circle : Curve
	{
		/// <summary>
		/// Each read queries the native radius again; for radius 1.5 this gives 2 × π × 1.5 ≈ 9.42.
		/// </summary>
		public double Circumference
		{
			get
			{
				unsafe { return NativeMethods.CircleRadius( GetImpObj() ) * 2 * Math.PI; }
			}
		}

		public double Diameter
		{
			get
			{
				unsafe { return NativeMethods.CircleRadius( GetImpObj() ) * 2; }
			}
		}

		public double Radius
		{
			get
			{
				unsafe { return NativeMethods.CircleRadius( GetImpObj() ); }
			}
		}

		public double Thickness
		{
			get
			{
				unsafe { return NativeMethods.CircleThickness( GetImpObj() ); }
			}
		}

		protected internal Circle( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }

		internal unsafe OdDbCircle* GetImpObj()
		{
			return ( OdDbCircle* )( this.UnmanagedObject.ToPointer() );
		}
	}
}
