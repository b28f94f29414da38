/*
 * Wraps a native OdDbDatabase pointer in a managed Database object and exposes its settings, save
 * and read entry points, and change notifications. The constructor registers a transaction manager
 * for the native database, and the TransactionManager property later looks that manager up again
 * by the same pointer. Almost every member reaches the native object through GetImpObj, which
 * reinterprets the pointer held by the RXObject base. Properties and a few methods hand that
 * pointer to Module1 functions and convert the result. Instance events forward subscriptions to a
 * per-database CMgdDatabaseEventImpl, while the two static events keep their handlers in static
 * fields of that class, shared by every database.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Drawing;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDatabase")]
  public sealed partial class Database : RXObject
  {
    #region Constructors, destructor, internal methods etc.

    /// <summary>
    /// Runs when a managed wrapper is built over an existing native database, either directly or
    /// through Create. The pointer and autoDelete flag go to the RXObject base first, so GetImpObj
    /// already works inside this body. The constructor then registers a transaction manager for
    /// that native database, which the TransactionManager property depends on.
    /// </summary>
    internal unsafe Database(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // Records whether registration finished. The finally block reads this flag, so it can tell a
      // normal exit from an exception without catching and rethrowing.
      var suc = false;
      try
      {
        // The native pointer, not this wrapper, is passed in. The TransactionManager getter later
        // finds the manager with the same pointer value, so a second wrapper over the same native
        // database reaches the same registered manager.
        TransactionManager.CreateTransactionManagerForDatabase(GetImpObj());
        suc = true;
      }
      finally
      {
        // When registration throws, the half-built wrapper is disposed here, because the caller
        // never receives a reference it could dispose itself. The exception still propagates after
        // this line, since there is no catch. When suc is true nothing happens, and the wrapper
        // lives on normally.
        if(!suc) base.Dispose(true);
      }
    }

    public void ApplyPartialOpenFilters(Filters.SpatialFilter spatialFilter, Filters.LayerFilter layerFilter)
    {
    }

    public void AuditXData(AuditInfo info)
    {
    }

    public void DisablePartialOpen()
    {

    }

    /// <summary>
    /// This method can be used to enable/disable the undo recording
    /// (such as the UNDO and OOPS commands report).
    /// </summary>
    public unsafe void DisableUndoRecording(bool disable)
    {
      // The database pointer is cast to OdDbObject* because that is the parameter type
      // Module1.aqck takes. The disable flag is passed through unchanged, and nothing is returned
      // or checked on the managed side.
      Module1.aqck((OdDbObject*)GetImpObj(), disable);
    }

    public void ForceWblockDatabaseCopy()
    {
    }

    /// <summary>
    /// Get the dimension style child data for the specified class and parent style if it exists,
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public DimStyleTableRecord GetDimensionStyleChildData(RXClass classDescriptor)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Get the dimension style child id for the given class and parent style id if it exists,
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public ObjectId GetDimensionStyleChildId(RXClass classDescriptor, ObjectId parentStyle)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Get the dimension style parent id for the given child style id if its is a child.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public ObjectId GetDimensionStyleParentId(ObjectId childStyle)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method returns a list of recently modified dimension styles linked to a database.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public ObjectIdCollection GetDimRecentStyleList()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Reads the custom data for the DIMSTYLE
    /// </summary>
    public unsafe DimStyleTableRecord GetDimstyleData()
    {
      // Each call allocates a new DimStyleTableRecord. Its native object is then passed to
      // Module1.aqdh together with the database pointer, so the values arrive by the callee
      // writing into the record rather than as a return value. Two calls give two distinct
      // records, and changing one does not affect the other.
      var result = new DimStyleTableRecord();
      Module1.aqdh(GetImpObj(), result.GetImpObj());
      return result;
    }

    /// <summary>
    /// This method is used to get the valid external line weight for the specified lineweight.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public LineWeight GetNearestLineWeight(int weight)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Gets the list of DWG file versions supported for DXF save.
    /// </summary>
    public DwgVersion[] GetSupportedDxfOutVersions()
    {
      // Builds a new nine-element array on every call, so a caller can sort or overwrite it
      // without changing what later callers see. The entries run in the order written, from AC1012
      // to AC1027. AC1500 comes before AC1015 and AC1800 before AC1021, so the array is not sorted
      // by the enum's names.
      return new DwgVersion[9]
      {
        DwgVersion.AC1012,
        DwgVersion.AC1013,
        DwgVersion.AC1014,
        DwgVersion.AC1500,
        DwgVersion.AC1015,
        DwgVersion.AC1800,
        DwgVersion.AC1021,
        DwgVersion.AC1024,
        DwgVersion.AC1027
      };
    }

    /// <summary>
    /// Gets the list of DWG file versions supported for save.
    /// </summary>
    public DwgVersion[] GetSupportedSaveVersions()
    {
      // Holds the same nine values in the same order as GetSupportedDxfOutVersions, but in a
      // separate array instance. A change to one list has to be mirrored in the other by hand if
      // they are meant to stay equal.
      return new DwgVersion[9]
      {
        DwgVersion.AC1012,
        DwgVersion.AC1013,
        DwgVersion.AC1014,
        DwgVersion.AC1500,
        DwgVersion.AC1015,
        DwgVersion.AC1800,
        DwgVersion.AC1021,
        DwgVersion.AC1024,
        DwgVersion.AC1027
      };
    }

    /// <summary>
    /// This method gets a list of visual styles loaded into the visual style table.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public StringCollection GetVisualStyleList()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method returns the non-persistent setting of the object specified by the object ID.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public static bool IsObjectNonPersistent(ObjectId id)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method is used to determine the validity of a line-weight.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public bool IsValidLineWeight(int weight)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method Internal to AutoCAD. to set the non-persistent setting of the object specified by the object ID.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public static void MarkObjectNonPersistent(ObjectId id, bool value)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method is used to remove the zero-count (unused) objects from the graph.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public void Purge(ObjectIdGraph idGraph)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method is a convenience method that replaces the current contents of the 
    /// Database object with the specified drawing file, sharing the file 
    /// as specified and optionally allowing the codepages to be converted when a drawing 
    /// is read in, if the codepages are different.
    /// </summary>
    public void ReadDwgFile(String fileName, FileShare fileSharing, bool allowCPConversion, String password)
    {
      // Forwards the FileShare overload to the five-argument overload, with true as the last
      // argument. File name, sharing mode, code-page flag and password are passed through
      // untouched.
      ReadDwgFile(fileName, fileSharing, allowCPConversion, password, true);
    }

    public void ReadDwgFile(String fileName, FileOpenMode mode, bool allowCPConversion, String password)
    {
      // Same forwarding as the FileShare overload, but for a FileOpenMode. Again the only added
      // value is true as the fifth argument.
      ReadDwgFile(fileName, mode, allowCPConversion, password, true);
    }

    public void ReclaimMemoryFromErasedObjects(ObjectIdCollection ids)
    {
    }

    /// <summary>
    /// This method saves the contents of the drawing to the specified 
    /// file referenced by the given stream buffer.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(StreamBuf fileBuf, DwgVersion version, bool saveThumbnailImage)
    {
      // The stream overload always passes SaveType.Dwg and 16 as the last two arguments. The
      // caller chooses only the buffer, the target version and whether the thumbnail image is
      // written.
      SaveAs(fileBuf, SaveType.Dwg, version, saveThumbnailImage, 16);
    }

    /// <summary>
    /// This method saves the contents of the drawing to the specified file.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
    {
      // Forwards to the five-argument string overload with SaveType.Dwg as the save type and the
      // literal 16 as the final argument. Only fileName, version and saveThumbnailImage come from
      // the caller here.
      SaveAs(fileName, SaveType.Dwg, version, saveThumbnailImage, 16);
    }

    /// <summary>
    /// This method saves the contents of the drawing to the specified file.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage)
    {
      // Adds 16 and continues down the chain. A call with a name, a version and a flag therefore
      // ends as SaveAs(fileName, SaveType.Dwg, version, saveThumbnailImage, 16).
      SaveAs(fileName, version, saveThumbnailImage, 16);
    }

        /// <summary>
        /// This method saves the contents of the drawing to the specified file.
        /// </summary>
        public void SaveAs(string fileName, DwgVersion version)
        {
            // The shortest overload fixes the thumbnail flag to false and goes through two more
            // overloads. Example: SaveAs("a.dwg", DwgVersion.AC1027) becomes SaveAs("a.dwg",
            // AC1027, false, 16), and that becomes SaveAs("a.dwg", SaveType.Dwg, AC1027, false,
            // 16).
            SaveAs(fileName, version, false, 16);
        }

        /// <summary>
        /// This method is used to set the time zone of the database.
        /// </summary>
        /// <exception cref="Teigha.Runtime.Exception">
        /// This method is not implemented.
        /// </exception>      
        public TimeZone SetTimeZoneAsUtcOffset(double offset)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This method returns a description string of the database's internal time information, based on the database TDINDWG system variable.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public String TimeZoneDescription(TimeZone tz)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Accessor to get the current time zone of the database.
    /// </summary>
    /// <exception cref="Teigha.Runtime.Exception">
    /// This method is not implemented.
    /// </exception>      
    public double TimeZoneOffset(TimeZone tz)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
    #endregion

    #region Properties

    /// <summary>
    /// Accessor to read the database's LASTSAVEDBY version.
    /// This accessor reads/returns the value of the LASTSAVEDBY variable.
    /// </summary>
    public unsafe DwgVersion LastSavedAsVersion
    {
      // Module1.aode receives the native pointer and 0, and its integer result is cast straight to
      // DwgVersion. A C# enum cast does not validate, so a number with no matching member comes
      // back as an unnamed DwgVersion value instead of throwing.
      get { return (DwgVersion)Module1.aode(GetImpObj(), 0); }
    }

    /// <summary>
    /// Accessor to read the database's original file saved by version. 
    /// This accessor reads/returns the MAINTVER from the BR_FILEHEADER structure of the drawing.
    /// </summary>
    public unsafe DwgVersion OriginalFileSavedByVersion
    {
      // Same pattern as LastSavedAsVersion, but through Module1.aodg. The unchecked cast means
      // callers should compare against known DwgVersion members rather than assume the value is
      // one of them.
      get { return (DwgVersion)Module1.aodg(GetImpObj(), 0); }
    }

    /// <summary>
    /// Accessor to read the database's original file version. 
    /// This accessor reads/returns the version number from the BR_FILEHEADER structure of the drawing.
    /// </summary>
    public unsafe DwgVersion OriginalFileVersion
    {
      // Reads through Module1.aodf with the same pointer-and-zero arguments. Each access calls
      // native code again, and nothing is cached in the wrapper.
      get { return (DwgVersion)Module1.aodf(GetImpObj(), 0); }
    }

    /// <summary>
    /// This accessor method sets the thumbnail image associated with the database.
    /// </summary>
    public unsafe Bitmap ThumbnailBitmap
    {
      // The property has only a setter, so the thumbnail can be written but not read back through
      // this wrapper.
      set
      {
        int bitmapSize;
        // Marshaler.BitmapToBitmapInfo copies the managed bitmap into an unmanaged block and
        // reports that block's length in bitmapSize. The pointer and the size are both needed for
        // the native call that follows.
        var mappedBmp = Marshaler.BitmapToBitmapInfo(value, out bitmapSize);
        // The int size is cast to uint, which is the parameter type of Module1.aqde. The block's
        // address is passed as a raw pointer taken from the IntPtr.
        Module1.aqde(GetImpObj(), mappedBmp.ToPointer(), (uint)bitmapSize);
        // The unmanaged block is released with Marshal.FreeHGlobal as soon as Module1.aqde
        // returns. The pointer handed over is only valid for the duration of that call.
        Marshal.FreeHGlobal(mappedBmp);
      }
    }
    
    /// <summary>
    /// Reads the manager registered for this native database by the constructor. It returns a fresh
    /// managed TransactionManager on every access instead of a cached one.
    /// </summary>
    public unsafe TransactionManager TransactionManager
    {
      get
      { 
        // The lookup key is the raw OdDbDatabase pointer, the same value that was passed to
        // CreateTransactionManagerForDatabase in the constructor.
        TransactionManager currentTM = TransactionManager.GetTransactionManager(GetImpObj());
        // When no manager is registered for this pointer, the property yields null and does not
        // throw, so callers must check the result.
        if (currentTM == null)
          return null;
        // The native pointer of the found manager is copied into an IntPtr so it can be passed to
        // the TransactionManager constructor.
        var intPtr = new IntPtr(currentTM.GetImpObj());
        // Passing false for autoDelete builds a second wrapper over the same native manager. Two
        // reads of this property give two different managed objects, so comparing them by
        // reference reports false even though they share one native manager.
        return new TransactionManager(intPtr, false);
      }
    }
    #endregion

    #region Events

    /// <summary>
    /// Every instance event in this region follows one scheme. Add and remove look up the event
    /// helper for this native database with GetOrCreateEventImpl, stop quietly if it returns null,
    /// and otherwise call the helper's matching add_ or remove_ method with the same delegate.
    /// </summary>
    public unsafe event EventHandler AbortDxfIn
    {
      add
      {
        // The helper is found by native pointer, so all managed wrappers over one OdDbDatabase
        // share the same set of subscriptions.
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        // A null helper means the handler is dropped without any exception. A subscriber cannot
        // tell from this call whether it was registered.
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_AbortDxfIn(value);
      }
      remove
      {
        // The remove path also goes through GetOrCreateEventImpl. Unsubscribing before any
        // subscription can therefore still create the helper for this database.
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        // The helper's remove_AbortDxfOut is not involved here. Each event passes its delegate
        // only to its own pair of add_ and remove_ methods, so the names must match when a new
        // event is added.
        cMgdDatabaseEventImpl.remove_AbortDxfIn(value);
      }
    }

    /// <summary>
    /// Uses plain EventHandler like AbortDxfIn and differs from it only in the helper methods it
    /// calls.
    /// </summary>
    public unsafe event EventHandler AbortDxfOut
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_AbortDxfOut(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_AbortDxfOut(value);
      }
    }

    /// <summary>
    /// Uses EventHandler and routes to add_AbortSave and remove_AbortSave on the shared helper.
    /// </summary>
    public unsafe event EventHandler AbortSave
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_AbortSave(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_AbortSave(value);
      }
    }

    /// <summary>
    /// Takes an IdMappingEventHandler rather than EventHandler. The typed delegate goes to the
    /// helper unchanged, so any conversion of native arguments happens inside the helper.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepClone
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginDeepClone(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginDeepClone(value);
      }
    }

    /// <summary>
    /// Shares the IdMappingEventHandler type with BeginDeepClone but is stored under its own helper
    /// method pair, so subscribing to one does not subscribe to the other.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepCloneTranslation
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginDeepCloneTranslation(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginDeepCloneTranslation(value);
      }
    }

    /// <summary>
    /// EventHandler subscription forwarded to add_BeginDxfIn. The null check before the call
    /// applies here as for every instance event.
    /// </summary>
    public unsafe event EventHandler BeginDxfIn
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginDxfIn(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginDxfIn(value);
      }
    }

    /// <summary>
    /// Routed to add_BeginDxfOut and remove_BeginDxfOut with the same lookup-then-forward sequence.
    /// </summary>
    public unsafe event EventHandler BeginDxfOut
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginDxfOut(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginDxfOut(value);
      }
    }

    /// <summary>
    /// Declared with BeginInsertEventHandler. The delegate type must match the parameter of the
    /// helper's add_BeginInsert method, or this accessor will not compile.
    /// </summary>
    public unsafe event BeginInsertEventHandler BeginInsert
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginInsert(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginInsert(value);
      }
    }

    /// <summary>
    /// Uses DatabaseIOEventHandler, the same delegate type that DwgFileOpened and SaveComplete use
    /// further down.
    /// </summary>
    public unsafe event DatabaseIOEventHandler BeginSave
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginSave(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginSave(value);
      }
    }

    /// <summary>
    /// Each of the four BeginWblock events has its own delegate type. This one uses
    /// BeginWblockBlockEventHandler and forwards it to add_BeginWblockBlock.
    /// </summary>
    public unsafe event BeginWblockBlockEventHandler BeginWblockBlock
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginWblockBlock(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginWblockBlock(value);
      }
    }

    /// <summary>
    /// Uses BeginWblockEntireDatabaseEventHandler and follows the same forward-or-ignore pattern as
    /// the other instance events.
    /// </summary>
    public unsafe event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginWblockEntireDatabase(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginWblockEntireDatabase(value);
      }
    }

    /// <summary>
    /// Uses BeginWblockObjectsEventHandler and is routed to the helper's BeginWblockObjects pair.
    /// </summary>
    public unsafe event BeginWblockObjectsEventHandler BeginWblockObjects
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginWblockObjects(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginWblockObjects(value);
      }
    }

    /// <summary>
    /// Uses BeginWblockSelectedObjectsEventHandler, which is separate from BeginWblockObjects even
    /// though the names are close.
    /// </summary>
    public unsafe event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_BeginWblockSelectedObjects(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_BeginWblockSelectedObjects(value);
      }
    }

    /// <summary>
    /// A static event, so it can be subscribed before any Database instance exists. Handlers are
    /// kept in one static field on CMgdDatabaseEventImpl, shared across all databases, instead of
    /// in a per-database helper.
    /// </summary>
    public static event EventHandler DatabaseConstructed
    {
      add
      {
        // Delegate.Combine returns the other operand when one side is null, so the first
        // subscription simply stores value. Subscribing the same handler twice stores it twice,
        // and it will be invoked twice.
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler) Delegate.Combine((Delegate) CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, (Delegate) value);
      }
      remove
      {
        // Delegate.Remove takes out the last matching occurrence only and leaves the list
        // unchanged if the handler is absent. The field becomes null once the last handler is
        // removed.
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler) Delegate.Remove((Delegate) CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, (Delegate) value);
      }
    }

    /// <summary>
    /// Back to the per-instance pattern. The subscription is tied to this native database's helper,
    /// not to the static field used by DatabaseConstructed.
    /// </summary>
    public unsafe event EventHandler DatabaseToBeDestroyed
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DatabaseToBeDestroyed(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DatabaseToBeDestroyed(value);
      }
    }

    /// <summary>
    /// EventHandler subscription forwarded to add_DeepCloneAborted on this database's helper.
    /// </summary>
    public unsafe event EventHandler DeepCloneAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DeepCloneAborted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DeepCloneAborted(value);
      }
    }

    /// <summary>
    /// Uses the same lookup, null check and forwarding steps as DeepCloneAborted, but with its own
    /// helper methods.
    /// </summary>
    public unsafe event EventHandler DeepCloneEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DeepCloneEnded(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DeepCloneEnded(value);
      }
    }

    /// <summary>
    /// This declared event has nothing to do with disposing this managed wrapper. Its add and
    /// remove go only to the helper's add_Disposed and remove_Disposed methods.
    /// </summary>
    public unsafe event EventHandler Disposed
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_Disposed(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_Disposed(value);
      }
    }

    /// <summary>
    /// Uses DatabaseIOEventHandler, like BeginSave, and forwards to add_DwgFileOpened.
    /// </summary>
    public unsafe event DatabaseIOEventHandler DwgFileOpened
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DwgFileOpened(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DwgFileOpened(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's DxfInComplete pair.
    /// </summary>
    public unsafe event EventHandler DxfInComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DxfInComplete(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DxfInComplete(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's DxfOutComplete pair with the same silent drop when no
    /// helper is returned.
    /// </summary>
    public unsafe event EventHandler DxfOutComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_DxfOutComplete(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_DxfOutComplete(value);
      }
    }

    /// <summary>
    /// EventHandler forwarded to add_InitialDwgFileOpenComplete. Removal uses GetOrCreateEventImpl
    /// again, as in every instance event.
    /// </summary>
    public unsafe event EventHandler InitialDwgFileOpenComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_InitialDwgFileOpenComplete(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_InitialDwgFileOpenComplete(value);
      }
    }

    /// <summary>
    /// EventHandler subscription for the helper's InsertAborted pair.
    /// </summary>
    public unsafe event EventHandler InsertAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_InsertAborted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_InsertAborted(value);
      }
    }

    /// <summary>
    /// EventHandler subscription for the helper's InsertEnded pair.
    /// </summary>
    public unsafe event EventHandler InsertEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_InsertEnded(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_InsertEnded(value);
      }
    }

    /// <summary>
    /// Third event with IdMappingEventHandler. Each such event still has its own add_ and remove_
    /// methods on the helper.
    /// </summary>
    public unsafe event IdMappingEventHandler InsertMappingAvailable
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_InsertMappingAvailable(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_InsertMappingAvailable(value);
      }
    }

    /// <summary>
    /// ObjectEventHandler is shared by ObjectAppended, ObjectModified, ObjectOpenedForModify,
    /// ObjectReappended and ObjectUnappended. Each of those forwards to its own helper methods.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectAppended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectAppended(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectAppended(value);
      }
    }

    /// <summary>
    /// Uses ObjectErasedEventHandler rather than ObjectEventHandler, unlike the other object events
    /// in this region.
    /// </summary>
    public unsafe event ObjectErasedEventHandler ObjectErased
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectErased(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectErased(value);
      }
    }

    /// <summary>
    /// ObjectEventHandler forwarded to add_ObjectModified on the per-database helper.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectModified
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectModified(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectModified(value);
      }
    }

    /// <summary>
    /// ObjectEventHandler forwarded to add_ObjectOpenedForModify.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectOpenedForModify
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectOpenedForModify(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectOpenedForModify(value);
      }
    }

    /// <summary>
    /// ObjectEventHandler forwarded to add_ObjectReappended.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectReappended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectReappended(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectReappended(value);
      }
    }

    /// <summary>
    /// ObjectEventHandler forwarded to add_ObjectUnappended.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectUnappended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ObjectUnappended(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ObjectUnappended(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's PartialOpenNotice pair.
    /// </summary>
    public unsafe event EventHandler PartialOpenNotice
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_PartialOpenNotice(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_PartialOpenNotice(value);
      }
    }

    /// <summary>
    /// Uses ProxyResurrectionCompletedEventHandler and forwards it to
    /// add_ProxyResurrectionCompleted unchanged.
    /// </summary>
    public unsafe event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_ProxyResurrectionCompleted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_ProxyResurrectionCompleted(value);
      }
    }

    /// <summary>
    /// DatabaseIOEventHandler forwarded to add_SaveComplete, the same delegate type used by
    /// BeginSave.
    /// </summary>
    public unsafe event DatabaseIOEventHandler SaveComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_SaveComplete(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_SaveComplete(value);
      }
    }

    /// <summary>
    /// Uses SystemVariableChangedEventHandler. SystemVariableWillChange below uses a different
    /// delegate type, SystemVariableChangingEventHandler.
    /// </summary>
    public unsafe event SystemVariableChangedEventHandler SystemVariableChanged
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_SystemVariableChanged(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_SystemVariableChanged(value);
      }
    }

    /// <summary>
    /// SystemVariableChangingEventHandler forwarded to the helper's SystemVariableWillChange pair.
    /// </summary>
    public unsafe event SystemVariableChangingEventHandler SystemVariableWillChange
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_SystemVariableWillChange(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_SystemVariableWillChange(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's WblockAborted pair.
    /// </summary>
    public unsafe event EventHandler WblockAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_WblockAborted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_WblockAborted(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's WblockEnded pair.
    /// </summary>
    public unsafe event EventHandler WblockEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_WblockEnded(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_WblockEnded(value);
      }
    }

    /// <summary>
    /// IdMappingEventHandler forwarded to add_WblockMappingAvailable.
    /// </summary>
    public unsafe event IdMappingEventHandler WblockMappingAvailable
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_WblockMappingAvailable(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_WblockMappingAvailable(value);
      }
    }

    /// <summary>
    /// Uses WblockNoticeEventHandler, which is distinct from the BeginWblock delegate types above.
    /// </summary>
    public unsafe event WblockNoticeEventHandler WblockNotice
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_WblockNotice(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_WblockNotice(value);
      }
    }

    /// <summary>
    /// The second static event. Like DatabaseConstructed, it keeps its handlers in a static field
    /// on CMgdDatabaseEventImpl, so one subscription covers every database, not just one instance.
    /// </summary>
    public static event EventHandler XrefAttachAborted
    {
      add
      {
        // Delegate.Combine appends value to whatever list is already stored, and a duplicate
        // handler is kept twice.
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler) Delegate.Combine((Delegate) CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, (Delegate) value);
      }
      remove
      {
        // Delegate.Remove drops the last matching entry. Removing a handler that was never added
        // leaves the field as it was.
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler) Delegate.Remove((Delegate) CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, (Delegate) value);
      }
    }

    /// <summary>
    /// XrefAttachEnded is an instance event, even though XrefAttachAborted above is static. Its
    /// handlers go to this database's helper.
    /// </summary>
    public unsafe event EventHandler XrefAttachEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefAttachEnded(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefAttachEnded(value);
      }
    }

    /// <summary>
    /// XrefBeginOperationEventHandler is used by XrefBeginAttached, XrefBeginOtherAttached and
    /// XrefBeginRestore. Each forwards to its own helper method pair.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginAttached
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefBeginAttached(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefBeginAttached(value);
      }
    }

    /// <summary>
    /// XrefBeginOperationEventHandler forwarded to add_XrefBeginOtherAttached.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginOtherAttached
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefBeginOtherAttached(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefBeginOtherAttached(value);
      }
    }

    /// <summary>
    /// XrefBeginOperationEventHandler forwarded to add_XrefBeginRestore.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginRestore
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefBeginRestore(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefBeginRestore(value);
      }
    }

    /// <summary>
    /// The identifier XrefComandeered is spelled the same way in the event name, its delegate type
    /// and the helper methods. Keep that spelling when changing this accessor so the calls still
    /// match.
    /// </summary>
    public unsafe event XrefComandeeredEventHandler XrefComandeered
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefComandeered(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefComandeered(value);
      }
    }

    /// <summary>
    /// Uses XrefPreXrefLockFileEventHandler and forwards to add_XrefPreXrefLockFile.
    /// </summary>
    public unsafe event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefPreXrefLockFile(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefPreXrefLockFile(value);
      }
    }

    /// <summary>
    /// Uses XrefRedirectedEventHandler and forwards to add_XrefRedirected.
    /// </summary>
    public unsafe event XrefRedirectedEventHandler XrefRedirected
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefRedirected(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefRedirected(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's XrefRestoreAborted pair.
    /// </summary>
    public unsafe event EventHandler XrefRestoreAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefRestoreAborted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefRestoreAborted(value);
      }
    }

    /// <summary>
    /// EventHandler routed to the helper's XrefRestoreEnded pair.
    /// </summary>
    public unsafe event EventHandler XrefRestoreEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefRestoreEnded(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefRestoreEnded(value);
      }
    }

    /// <summary>
    /// Each XrefSubCommand event has its own delegate type. This one uses
    /// XrefSubCommandAbortedEventHandler.
    /// </summary>
    public unsafe event XrefSubCommandAbortedEventHandler XrefSubCommandAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefSubCommandAborted(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefSubCommandAborted(value);
      }
    }

    /// <summary>
    /// Uses XrefSubCommandStartEventHandler and forwards to add_XrefSubCommandStart.
    /// </summary>
    public unsafe event XrefSubCommandStartEventHandler XrefSubCommandStart
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefSubCommandStart(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefSubCommandStart(value);
      }
    }

    /// <summary>
    /// Uses XrefSubCommandEndEventHandler, the last instance event routed through the shared
    /// helper.
    /// </summary>
    public unsafe event XrefSubCommandEndEventHandler XrefSubCommandEnd
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.add_XrefSubCommandEnd(value);
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl == null)
          return;
        cMgdDatabaseEventImpl.remove_XrefSubCommandEnd(value);
      }
    }
    #endregion

    #region Internal-related stuff

    /// <summary>
    /// Gets the pointer to the native object without increasing reference count.
    /// </summary>
    /// <returns>OdDbDatabase.</returns>
    internal unsafe OdDbDatabase* GetImpObj()
    {
      // Reads the UnmanagedObject held by the base class and converts it to a typed pointer. No
      // native call is made here, and the reference count is left as it is.
      var c = UnmanagedObject;
      return (OdDbDatabase*) c.ToPointer();
    }

    /// <summary>
    /// A static factory equivalent to calling the internal constructor directly. It therefore also
    /// registers the transaction manager, and it disposes the wrapper if that registration throws.
    /// </summary>
    internal static Database Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new Database(unmanagedPointer, autoDelete);
    }
    #endregion
  }
}
