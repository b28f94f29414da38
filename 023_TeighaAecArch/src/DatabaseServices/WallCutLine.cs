/*
 * Wraps a native wall cut line directly on ImpObject rather than on Geo, with a typed accessor and
 * a constructor that forwards its arguments.
 */
#region Namespaces
using System;
using System.Security;

using Teigha.Geometry;
using Teigha.Runtime;

using Teigha.Geometry;
using Teigha.Aec.Geometry;

using Teigha.Aec.DatabaseServices;
#endregion

namespace Teigha.Aec.Arch.DatabaseServices
{
/// <summary>
///
/// Managed wrapper for <see cref="WallCutLine" />
///
/// </summary>
[Wrapper("AECWallCutLine")]
public class WallCutLine : ImpObject
{
/// <summary>
/// Returns the inherited handle unchanged, only re-typed, so a zero handle yields a null pointer.
/// </summary>
internal unsafe AECWallCutLine* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECWallCutLine*) hObj.ToPointer());
}
#region Constructors

  protected internal WallCutLine(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
