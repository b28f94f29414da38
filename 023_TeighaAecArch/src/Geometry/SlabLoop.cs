/*
 * Wraps a native slab loop as a Ring from the AEC geometry library; it re-types the inherited
 * handle and forwards construction unchanged.
 */
#region Namespaces
using System;
using System.Security;

using Teigha.Geometry;
using Teigha.Runtime;

using Teigha.Geometry;
using Teigha.Aec.Geometry;

using Teigha.Aec.Geometry;
#endregion

namespace Teigha.Aec.Arch.Geometry
{
/// <summary>
///
/// Managed wrapper for <see cref="SlabLoop" />
///
/// </summary>
[Wrapper("AECGeSlabLoop")]
public class SlabLoop : Ring
{
/// <summary>
/// Returns the stored handle as the native slab-loop type, for use inside this assembly only.
/// </summary>
internal unsafe AECGeSlabLoop* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECGeSlabLoop*) hObj.ToPointer());
}
#region Constructors

  protected internal SlabLoop(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
