/*
 * Exposes a native cleanup group definition as a DictionaryRecord; like the other wrappers here,
 * it only re-types the inherited handle and forwards construction.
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
/// Managed wrapper for <see cref="WallCleanupGroupDefinition" />
///
/// </summary>
[Wrapper("AECDbCleanupGroupDef")]
public class WallCleanupGroupDefinition : DictionaryRecord
{
/// <summary>
/// The managed class name differs from the native name given in the Wrapper attribute, and this
/// cast targets the native name.
/// </summary>
internal unsafe AECDbCleanupGroupDef* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbCleanupGroupDef*) hObj.ToPointer());
}
#region Constructors

  protected internal WallCleanupGroupDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
