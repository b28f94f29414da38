/*
 * Sealed wrapper for a native slab and sibling of RoofSlab; with no GetImpObj here, internal code
 * reaches the native object through the typed accessor on SlabBase.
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
/// Managed wrapper for <see cref="Slab" />
///
/// </summary>
[Wrapper("AECDbSlab")]
public sealed class Slab : SlabBase
{

#region Constructors

  protected internal Slab(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
