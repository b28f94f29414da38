/*
 * Shared base of Slab and RoofSlab, derived from Geo; its accessor is the only typed native view
 * that either subclass has.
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
/// Managed wrapper for <see cref="SlabBase" />
///
/// </summary>
[Wrapper("AECDbSlabBase")]
public class SlabBase : Geo
{
internal unsafe AECDbSlabBase* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbSlabBase*) hObj.ToPointer());
}

#region Constructors

  /// <summary>
  /// Subclass constructors reach Geo through this constructor, passing the pointer and the flag on
  /// unchanged.
  /// </summary>
  protected internal SlabBase(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
