/*
 * Middle layer between OpeningBase and the door and window wrappers: it gives a typed native view
 * of the handle and otherwise inherits everything.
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
/// Managed wrapper for <see cref="OpenFiller" />
///
/// </summary>
[Wrapper("AECDbOpenFiller")]
public class OpenFiller : OpeningBase
{
internal unsafe AECDbOpenFiller* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbOpenFiller*) hObj.ToPointer());
}

#region Constructors

  /// <summary>
  /// Door and Window constructors chain through here, passing their pointer and flag on to
  /// OpeningBase.
  /// </summary>
  protected internal OpenFiller(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
