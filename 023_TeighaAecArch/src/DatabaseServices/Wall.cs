/*
 * Wraps a native wall as a Geo subclass; the class holds no state of its own and gives internal
 * code a typed pointer to the wall object.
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
/// Managed wrapper for <see cref="Wall" />
///
/// </summary>
[Wrapper("AECDbWall")]
public class Wall : Geo
{
internal unsafe AECDbWall* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbWall*) hObj.ToPointer());
}

#region Constructors

  /// <summary>
  /// Being protected internal, the constructor is reachable only from derived classes or from this
  /// assembly, and it always starts from an existing native pointer.
  /// </summary>
  protected internal Wall(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
