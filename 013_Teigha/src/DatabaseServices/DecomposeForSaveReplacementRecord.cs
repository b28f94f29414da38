using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {

/// <summary>Эта структура содержит информацию о заменах объектов перед выполнением операции save.
/// </summary>
public struct DecomposeForSaveReplacementRecord
{
    internal bool m_exchangeXData;

    internal DBObject m_replace;

    internal ObjectId m_replaceId;

    /// <summary>Конструктор заполняющий структуру ObjectId объекта.
    ///
    /// <para>Corresponds to C++ function:  OdDbDecomposeForSaveCallback::OdReplacementRecord::ReplacementRecord(OdDbObjectId, bool)</para>
    /// </summary>
    public DecomposeForSaveReplacementRecord(ObjectId replacement, [MarshalAs(UnmanagedType.U1)] bool exchangeXData) {
      m_exchangeXData = exchangeXData;
      m_replaceId = replacement;
      m_replace = null;
    }

    /// <summary>Конструктор, заполняющий структуру ссылкой на
    /// объект.
    ///
    /// <para>Corresponds to C++ function:  OdDbDecomposeForSaveCallback::OdReplacementRecord::ReplacementRecord(OdDbObject*, bool)</para>
    /// </summary>
    public DecomposeForSaveReplacementRecord(DBObject replacement, [MarshalAs(UnmanagedType.U1)] bool exchangeXData) {
      m_exchangeXData = exchangeXData;
      m_replace = replacement;
      m_replaceId = default(ObjectId);
    }

    public bool ExchangeXData {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return m_exchangeXData;
      }
    }

    public DBObject ReplacementObject => m_replace;

    public ObjectId ReplacementId => m_replaceId;
  }
}
