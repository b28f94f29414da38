/*
 * Exposes a native wall anchor to managed code as a subclass of AnchorEntityToCurve, holding
 * nothing but the unmanaged handle its base stores.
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
/// Managed wrapper for <see cref="AnchorEntityToWall" />
///
/// </summary>
[Wrapper("AECDbAnchorEntToWall")]
public class AnchorEntityToWall : AnchorEntityToCurve
{
/// <summary>
/// Reinterprets the handle held by the base as the native anchor type for internal callers; the
/// pointer is meaningful only while that native object exists.
/// </summary>
internal unsafe AECDbAnchorEntToWall* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbAnchorEntToWall*) hObj.ToPointer());
}
#region Constructors

  protected internal AnchorEntityToWall(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
