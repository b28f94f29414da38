/*
 * Represents a native window as a managed OpenFiller alongside Door; besides a typed handle
 * accessor, it inherits all behaviour from OpeningBase and Geo.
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
/// Managed wrapper for <see cref="Window" />
///
/// </summary>
[Wrapper("AECDbWindow")]
public class Window : OpenFiller
{
/// <summary>
/// Hides the OpenFiller accessor with the window type, so only code holding a Window reference sees
/// this version.
/// </summary>
internal unsafe AECDbWindow* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbWindow*) hObj.ToPointer());
}

#region Constructors

  protected internal Window(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
