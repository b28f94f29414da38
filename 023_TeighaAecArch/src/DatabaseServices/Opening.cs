/*
 * Wraps a native opening as a sibling of OpenFiller under OpeningBase; the class adds only a typed
 * pointer accessor and a forwarding constructor.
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
/// Managed wrapper for <see cref="Opening" />
///
/// </summary>
[Wrapper("AECDbOpening")]
public class Opening : OpeningBase
{
/// <summary>
/// Each level of the hierarchy declares its own GetImpObj, so this one hides the OpeningBase
/// version and returns the more specific native type.
/// </summary>
internal unsafe AECDbOpening* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbOpening*) hObj.ToPointer());
}

#region Constructors

  protected internal Opening(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
