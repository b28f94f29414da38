/*
 * Wraps a native opening anchor, a narrower kind of wall anchor, so managed code can hold it; the
 * class only re-types its inherited unmanaged handle.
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
/// Managed wrapper for <see cref="AnchorOpeningBaseToWall" />
///
/// </summary>
[Wrapper("AECDbAnchorOpeningBaseToWall")]
public class AnchorOpeningBaseToWall : AnchorEntityToWall
{
internal unsafe AECDbAnchorOpeningBaseToWall* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbAnchorOpeningBaseToWall*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Forwards the native pointer and the autoDelete flag unchanged up the chain to the base
  /// wrapper.
  /// </summary>
  protected internal AnchorOpeningBaseToWall(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
