/*
 * Provides the abstract managed base for native linked data objects and a sealed concrete
 * subclass, so a wrapper can be instantiated for a native pointer. Also declares a small column
 * and row pair.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  #region OdDbLinkedData

  public struct CellReference
  {
    /// <summary>
    /// A default CellReference has both column and row at 0. The setters store any int, including
    /// negatives, without checks.
    /// </summary>
    int columnIn, rowIn;
    public int Column {
    get {
        return columnIn;
      }
      set {
        columnIn = value;
      }
    }
    public int Row {
    get {
        return rowIn;
      }
      set {
        rowIn = value;
      }
    }
  }

  [Teigha.Runtime.Wrapper("OdDbLinkedData")]
  public abstract partial class LinkedData : DBObject
  {
    internal unsafe OdDbLinkedData* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbLinkedData*)o.ToPointer();
    }

    #region Persistent constructor
    /// <summary>
    /// Constructs a managed entity object from an existing unmanaged OdDbEntity object.
    /// </summary>
    /// <param name="unmanagedObjPtr">A pointer to an unmanaged OdDbEntity object</param>
    /// <param name="autoDelete">Ownership flag</param>
    protected internal LinkedData(IntPtr unmanagedObjPtr, Boolean autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion Persistent constructor
  }


  internal sealed class ImpLinkedData : LinkedData
  {
    #region Constructors
    #region Persistent constructor
    /// <summary>
    /// Adds no behavior; it only passes the pointer and ownership flag on to the abstract base.
    /// </summary>
    protected internal ImpLinkedData(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    { }
    #endregion
    #endregion
  }
  #endregion OdDbLinkedData
}
