/*
 * Represents a native door as a managed OpenFiller; apart from a typed view of the inherited
 * handle, it relies entirely on its base classes.
 */
#region Namespaces
using System;
using System.Security;

using Teigha.Aec.Arch.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

using Teigha.Aec.Arch.DatabaseServices;
using Teigha.Geometry;
using Teigha.Aec.Geometry;
using Teigha.Aec.DatabaseServices;

using Teigha.Aec.Arch.DatabaseServices;
#endregion

namespace Teigha.Aec.Arch.DatabaseServices
{
/// <summary>
///
/// Managed wrapper for <see cref="Door" />
///
/// </summary>
[Wrapper("AECDbDoor")]
public class Door : OpenFiller
{
/// <summary>
/// Casts UnmanagedObject to the native door type and returns a raw pointer, which is meaningful
/// only as long as the native object it names.
/// </summary>
internal unsafe AECDbDoor* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbDoor*) hObj.ToPointer());
}

#region Constructors

  protected internal Door(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
