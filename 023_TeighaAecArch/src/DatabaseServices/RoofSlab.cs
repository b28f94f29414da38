/*
 * Sealed managed wrapper for a native roof slab under SlabBase; it declares no pointer accessor of
 * its own, so internal callers use the SlabBase one.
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
/// Managed wrapper for <see cref="RoofSlab" />
///
/// </summary>
[Wrapper("AECDbRoofSlab")]
public sealed class RoofSlab : SlabBase
{

#region Constructors

  protected internal RoofSlab(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
