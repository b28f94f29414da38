/*
 * Wraps a native window assembly as a GridAssembly, not as an opening; it offers a typed native
 * pointer and a forwarding constructor.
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
/// Managed wrapper for <see cref="WindowAssembly" />
///
/// </summary>
[Wrapper("AECDbWindowAssembly")]
public class WindowAssembly : GridAssembly
{
/// <summary>
/// Dereferencing the result makes sense only while the handle still names a live native object.
/// </summary>
internal unsafe AECDbWindowAssembly* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbWindowAssembly*) hObj.ToPointer());
}
#region Constructors

  protected internal WindowAssembly(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
