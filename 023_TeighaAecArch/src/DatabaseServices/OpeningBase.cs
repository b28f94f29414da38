/*
 * Common base of the opening, door and window wrappers, built on Geo; it re-types the inherited
 * handle and forwards construction.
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
/// Managed wrapper for <see cref="OpeningBase" />
///
/// </summary>
[Wrapper("AECDbOpeningBase")]
public class OpeningBase : Geo
{
/// <summary>
/// Because GetImpObj is not virtual, code holding an OpeningBase reference gets this accessor even
/// when the object is a Door.
/// </summary>
internal unsafe AECDbOpeningBase* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbOpeningBase*) hObj.ToPointer());
}

#region Constructors

  protected internal OpeningBase(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
