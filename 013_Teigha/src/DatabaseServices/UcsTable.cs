using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbUcsTable class.
  /// </summary>
  [Wrapper("AcDbUcsTable")]
  public class UcsTable : SymbolTable
  {
    #region Constructors
    internal UcsTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
