/*
 * Wraps a native slab face from the geometry namespace on ImpObject; the class adds only a pointer
 * accessor typed to that face.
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

namespace Teigha.Aec.Arch.Geometry
{
/// <summary>
///
/// Managed wrapper for <see cref="SlabFace" />
///
/// </summary>
[Wrapper("AECGeSlabFace")]
public class SlabFace : ImpObject
{
internal unsafe AECGeSlabFace* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECGeSlabFace*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Takes an existing native pointer plus the autoDelete flag and hands both to ImpObject.
  /// </summary>
  protected internal SlabFace(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
