using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbViewportTable class.
  /// </summary>
  [Wrapper("AcDbViewportTable")]
  public class ViewportTable : SymbolTable
  {
    #region Constructors

    protected internal ViewportTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
