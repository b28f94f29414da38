using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed represenation of the AcDbViewTable class.
  /// </summary>
  [Wrapper("AcDbViewTable")]
  public class ViewTable : SymbolTable
  {
    #region Constructors
    internal ViewTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
