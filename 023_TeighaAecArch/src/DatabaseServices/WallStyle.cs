/*
 * Wraps a native wall style as a DictionaryRecord, the same base the cleanup group definition
 * uses; it adds a typed accessor and nothing else.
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
/// Managed wrapper for <see cref="WallStyle" />
///
/// </summary>
[Wrapper("AECDbWallStyle")]
public class WallStyle : DictionaryRecord
{
internal unsafe AECDbWallStyle* GetImpObj()
{
  IntPtr hObj = this.UnmanagedObject;
  return ((AECDbWallStyle*) hObj.ToPointer());
}
#region Constructors

  /// <summary>
  /// Takes an existing native pointer; no native object is created here.
  /// </summary>
  protected internal WallStyle(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete)
  {
  }
#endregion
}
}
