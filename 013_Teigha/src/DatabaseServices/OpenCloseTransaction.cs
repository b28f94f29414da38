/*
 * Transaction variant whose GetObject overloads forward to the four-argument GetObject with
 * locked-layer forcing turned off. Its TransactionManager property throws.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdTransaction")]
  public partial class OpenCloseTransaction : Transaction
  {
    internal unsafe OdMgOpenCloseTransaction* GetImpObj()
    {
      return (OdMgOpenCloseTransaction*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Forwards with forceOpenOnLockedLayer false.
    /// </summary>
    public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }
    public override DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }
    /// <summary>
    /// Throws ErrorStatus.NotApplicable on every read.
    /// </summary>
    public override TransactionManager TransactionManager { get => throw new Teigha.Runtime.Exception(ErrorStatus.NotApplicable); }
  }
}
