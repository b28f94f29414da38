/*
 * Wraps the native layer table and adds two view flags: skip hidden, on by default, and skip
 * reconciled, off by default. IncludingHidden and SkippingReconciled each return a new wrapper
 * made through Copy, which keeps both flags of its source, and then change one flag, so the table
 * they were read from is left unchanged.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the AcDbLayerTable class.
  /// </summary>
  [Wrapper("AcDbLayerTable")]
  public sealed class LayerTable : SymbolTable
  {
    internal unsafe OdDbLayerTable* GetImpObj()
    {
      return (OdDbLayerTable*)UnmanagedObject.ToPointer();
    }
    #region Constructors
    internal LayerTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        m_skipHidden = true;
        m_skipReconciled = false;
      }
      catch
      {
        Dispose(true);
        throw;
      }
    }
    #endregion

    /// <summary>
    /// The base copy comes first, then both flags are copied. This lets chained views keep earlier
    /// changes: IncludingHidden.SkippingReconciled yields skip hidden false and skip reconciled
    /// true.
    /// </summary>
    private protected sealed override SymbolTable Copy()
    {
      LayerTable obj = (LayerTable)base.Copy();
      obj.m_skipHidden = this.m_skipHidden;
      obj.m_skipReconciled = this.m_skipReconciled;
      return obj;
    }

    public unsafe void GenerateUsageData()
    {
      OdDbLayerTableWrapper.odrxDbLayerTable_generateUsageData(GetImpObj());
    }

    public LayerTable IncludingHidden
    {
      get
      {
        LayerTable result = (LayerTable)this.Copy();
        result.m_skipHidden = false;
        return result;
      }
    }

    public LayerTable SkippingReconciled
    {
      get
      {
        LayerTable result = (LayerTable)this.Copy();
        result.m_skipReconciled = true;
        return result;
      }
    }

    bool m_skipHidden;
    bool m_skipReconciled;
  }
}
