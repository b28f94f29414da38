/*
 * Lets managed code hold a native instance-based value through ImpObject; it stores no data itself
 * and only re-types the handle ImpObject keeps.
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
/// Managed wrapper for <see cref="InstanceBasedValue" />
///
/// </summary>
[Wrapper("AECInstanceBasedValue")]
public class InstanceBasedValue : ImpObject
{
internal unsafe AECInstanceBasedValue* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECInstanceBasedValue*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Both arguments go straight to ImpObject, so whatever ImpObject does with autoDelete applies
  /// here unchanged.
  /// </summary>
  protected internal InstanceBasedValue(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
