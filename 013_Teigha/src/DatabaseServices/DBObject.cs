using Teigha.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Db = Teigha.DatabaseServices;
using PC = Teigha.PlatformServices;
using RX = Teigha.Runtime;
using GE = Teigha.Geometry;
using GI = Teigha.GraphicsInterface;
using System.Globalization;
using SD = System.Diagnostics;

namespace Teigha.DatabaseServices
{
#region DBObject
  [Wrapper("AcDbObject")]
  public abstract partial class DBObject : GI.Drawable
  {
    internal unsafe OdDbObject* GetImpObj()
    {
      IntPtr impObjPtr = UnmanagedObject;
      return (OdDbObject*) impObjPtr.ToPointer();
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool bDisposing)
    {
      if (!bDisposing)
      {
        try
        {
          ReportLeak();
        }
        finally
        {
          base.Dispose(bDisposing);
        }
        return;
      }

      try
      {
        DisposingChildObjects();
      }
      finally
      {
        base.Dispose(true);
      }
    }

    private void DisposingChildObjects()
    {

    }

    private void ReportLeak()
    {
      string report = String.Format(
        CultureInfo.InvariantCulture,
        "Forgot to call Dispose? ({0})",
        GetType().ToString() );
      System.Diagnostics.Debug.WriteLine("DisposableWrapper", report);
    }

    protected internal DBObject(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Gets the field from this DBObject; e.g., the value of an extension dictionary item or a custom property.
    /// </summary>
    /// <returns>
    /// The ObjectId representing the selected item, or a NULL ObjectId on failure.
    /// </returns>
    public ObjectId GetField()
    {
      return GetField("TEXT");
    }

    /// <summary>
    /// Returns the transient list of reactor objects for this DBObject.
    /// </summary>
    [ObsoleteAttribute("Use GetTransientReactors() instead.", false)]
    public List<RX.RXObject> GetReactors()
    {
      return this.GetTransientReactors();
    }
    /// <summary>
    /// Removes the indicated field from this DBObject.
    /// </summary>
    /// <returns>
    /// The ID of the item that has been removed; i.e., the input ID
    /// if successful, or a NULL Id on failure.
    /// </returns>
    public ObjectId RemoveField()
    {
      return RemoveField("TEXT");
    }
    /// <summary>
    /// Sets the indicated field in this DBObject.
    /// </summary>
    /// <param name="field">Field to set.</param>
    /// <returns>
    /// ObjectId representing the extension dictionary record created.
    /// </returns>
    public ObjectId SetField(Field field)
    {
      return SetField("TEXT", field);
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectExtender class.
    /// </summary>
    public event EventHandler Cancelled
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Cancelled += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Cancelled -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectExtender class.
    /// </summary>
    public event ObjectEventHandler Copied
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Copied += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Copied -= value;
          ext.OnRemove(this);
        }
      }
    }
    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event ObjectErasedEventHandler Erased
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Erased += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Erased -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler Goodbye
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Goodbye += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Goodbye -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler Modified
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Modified += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Modified -= value;
          ext.OnRemove(this);
        }
      }
    }

    public event EventHandler ModifiedXData
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.ModifiedXData += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.ModifiedXData -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler ModifyUndone
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.ModifyUndone += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.ModifyUndone -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event ObjectClosedEventHandler ObjectClosed
    {
      add
      {
        DBObjectEventExtender ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.ObjectClosed += value;
      }
      remove
      {
        DBObjectEventExtender ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.ObjectClosed -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler OpenedForModify
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.OpenedForModify += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.OpenedForModify -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler Reappended
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Reappended += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Reappended -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event ObjectEventHandler SubObjectModified
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.SubObjectModified += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.SubObjectModified -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Reflector of managed event add/remove - see DBObjectEventExtender class.
    /// </summary>
    public event EventHandler Unappended
    {
      add
      {
        DBObjectEventExtender      ext = GetEventExtender(true);
        ext.OnAdd(this);
        ext.Unappended += value;
      }
      remove 
      { 
        DBObjectEventExtender      ext = GetEventExtender(false);
        if (ext != null)
        {
          ext.Unappended -= value;
          ext.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Gets this DBObject's event extender.
    /// </summary>
    public DBObjectEventExtender GetEventExtender(bool create)
    {
      DBObjectEventExtender ext;
      System.WeakReference wr = null;
      if (s_map.TryGetValue(Id, out wr))
      {
        ext = (DBObjectEventExtender)wr.Target;
        if (ext != null)
          return ext;
      }
      ext = null;
      if (create)
      {
        ext = new DBObjectEventExtender();
        s_map[Id] = new System.WeakReference(ext);
      }
      return ext;
    }

    static System.Collections.Generic.Dictionary<ObjectId, WeakReference> s_map = new System.Collections.Generic.Dictionary<ObjectId, WeakReference>();
  }
#endregion

  internal sealed class ImpDBObject : DBObject
  {
    #region Private/Internal constructors

    protected internal ImpDBObject(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }

    #endregion

  }
}
