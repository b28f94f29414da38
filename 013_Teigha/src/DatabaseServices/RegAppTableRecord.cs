/*
 * Exposes a native registered application record as a managed SymbolTableRecord, with construction
 * passed straight to the base wrapper.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  ///  Managed representation of the AcDbRegAppTableRecord class.
  /// </summary>
  [Wrapper("AcDbRegAppTableRecord")]
  public class RegAppTableRecord : SymbolTableRecord
  {
    #region Constructors
    protected internal RegAppTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion
  }
}
