/*
 * Lets managed code hold a native wall style component position through ImpObject; the class
 * itself only converts the inherited handle to its native pointer type.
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
/// Managed wrapper for <see cref="WallStyleComponentPosition" />
///
/// </summary>
[Wrapper("AECWallStyleCompPos")]
public class WallStyleComponentPosition : ImpObject
{
internal unsafe AECWallStyleCompPos* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECWallStyleCompPos*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Passes the pointer and autoDelete through unchanged, so the wrapper keeps no copy of the
  /// native data.
  /// </summary>
  protected internal WallStyleComponentPosition(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
