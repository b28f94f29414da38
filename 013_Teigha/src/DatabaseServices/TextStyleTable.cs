/*
 * Exposes the native text style table as a sealed managed SymbolTable, with construction passed
 * straight to the base.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbTextStyleTable class.
  /// </summary>
  [Wrapper("AcDbTextStyleTable")]
  public sealed class TextStyleTable : SymbolTable
  {
    #region Constructors
    internal TextStyleTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
