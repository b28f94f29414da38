/*
 * Connects one native database pointer to sets of .NET delegates. Each instance event has a public
 * delegate field and a pair of add_ and remove_ methods. Adding a handler first passes that
 * event's single-bit flag to eventReactorAddRef or dbReactorAddRef, and removing one passes the
 * same flag to the matching release call, so each subscription is counted on one of two reactor
 * paths. Disposed, the object events, ProxyResurrectionCompleted and the two system-variable
 * events use the db reactor path, and the rest use the event reactor path. DatabaseConstructed and
 * XrefAttachAborted are static and call neither path, and goodBye releases every flag on whichever
 * reactor pointers are set.
 */
namespace Teigha.DatabaseServices
{
  using System;

  unsafe internal sealed partial class CMgdDatabaseEventImpl
  {
    /// <summary>
    /// In two's complement, -1 has all 64 bits set, so this value covers every single-bit flag
    /// below at once. goodBye passes it to both release calls to drop everything in one step
    /// instead of naming each event.
    /// </summary>
    private const long AllEvents = -1L;
    /// <summary>
    /// Each flag is a distinct power of two, so flags can be combined with bitwise OR and tested
    /// one by one. For example, AbortDxfIn is 2^2 = 4 and AbortDxfOut is 2^3 = 8, and together they
    /// make 12.
    /// </summary>
    private const long AbortDxfInEvent = 4L;
    private const long AbortDxfOutEvent = 8L;
    private const long AbortSaveEvent = 16L;
    private const long BeginDeepCloneEvent = 32L;
    private const long BeginDeepCloneTranslationEvent = 64L;
    private const long BeginDxfInEvent = 128L;
    private const long BeginInsertEvent = 256L;
    private const long BeginSaveEvent = 512L;
    private const long BeginWblockBlockEvent = 1024L;
    private const long BeginWblockEntireDatabaseEvent = 2048L;
    private const long BeginWblockObjectsEvent = 4096L;
    private const long BeginWblockSelectedObjectsEvent = 8192L;
    /// <summary>
    /// Flags are not strictly consecutive. This one is 2^15 = 32768, while the flag before it is
    /// 2^13 = 8192, so a new flag must be checked against every existing value rather than just
    /// taking the next power.
    /// </summary>
    private const long DatabaseToBeDestroyedEvent = 32768L;
    private const long DeepCloneAbortedEvent = 65536L;
    private const long DeepCloneEndedEvent = 131072L;
    private const long DisposedEvent = 262144L;
    private const long DwgFileOpenedEvent = 524288L;
    private const long DxfInCompleteEvent = 1048576L;
    private const long DxfOutCompleteEvent = 2097152L;
    private const long InitialDwgFileOpenCompleteEvent = 4194304L;
    private const long InsertAbortedEvent = 8388608L;
    private const long InsertEndedEvent = 16777216L;
    private const long InsertMappingAvailableEvent = 33554432L;
    private const long ObjectAppendedEvent = 67108864L;
    private const long ObjectErasedEvent = 134217728L;
    private const long ObjectModifiedEvent = 268435456L;
    private const long ObjectOpenedForModifyEvent = 536870912L;
    private const long ObjectReappendedEvent = 1073741824L;
    /// <summary>
    /// 2147483648 is 2^31, one past int.MaxValue (2147483647). This flag and all later ones only
    /// fit in a 64-bit type, so the constants have to be long and any code mixing them with int
    /// would overflow.
    /// </summary>
    private const long ObjectUnappendedEvent = 2147483648L;
    private const long PartialOpenNoticeEvent = 4294967296L;
    private const long ProxyResurrectionCompletedEvent = 8589934592L;
    private const long SaveCompleteEvent = 17179869184L;
    private const long SystemVariableChangedEvent = 34359738368L;
    private const long SystemVariableChangingEvent = 68719476736L;
    private const long WblockAbortedEvent = 137438953472L;
    private const long WblockEndedEvent = 274877906944L;
    private const long WblockMappingAvailableEvent = 549755813888L;
    /// <summary>
    /// WblockNoticeEvent is 2^40 = 1099511627776, and the next flag, XrefAttachEndedEvent, is 2^42
    /// = 4398046511104.
    /// </summary>
    private const long WblockNoticeEvent = 1099511627776L;
    private const long XrefAttachEndedEvent = 4398046511104L;
    private const long XrefBeginAttachedEvent = 8796093022208L;
    private const long XrefBeginOtherAttachedEvent = 17592186044416L;
    private const long XrefBeginRestoreEvent = 35184372088832L;
    private const long XrefComandeeredEvent = 70368744177664L;
    private const long XrefPreXrefLockFileEvent = 140737488355328L;
    private const long XrefRedirectedEvent = 281474976710656L;
    private const long XrefRestoreAbortedEvent = 562949953421312L;
    private const long XrefRestoreEndedEvent = 1125899906842624L;
    private const long XrefSubCommandAbortedEvent = 2251799813685248L;
    private const long XrefSubCommandStartEvent = 4503599627370496L;
    /// <summary>
    /// BeginDxfOutEvent is 2^53, placed among the Xref flags rather than beside BeginDxfIn at 2^7.
    /// Because the flags are not ordered by name, a search by name won't find neighbouring bit
    /// values.
    /// </summary>
    private const long BeginDxfOutEvent = 9007199254740992L;
    /// <summary>
    /// The largest flag is 2^54. A 64-bit long still has bits up to 2^62 free before reaching the
    /// sign bit, which AllEvents already sets.
    /// </summary>
    private const long XrefSubCommandEndEvent = 18014398509481984L;

    /// <summary>
    /// This is the native reactor reached through the dbReactor calls. The constructor sets it to
    /// null, and goodBye releases through it only when it is non-null.
    /// </summary>
    private CDatabaseReactorImpl* m_dbReactor;
    /// <summary>
    /// This is the native pointer for the event reactor path. The constructor sets it to null, and
    /// goodBye releases AllEvents through the event reactor only when this pointer is non-null.
    /// </summary>
    private CUnMgdDatabaseEventImpl* m_pUnmgd;
    /// <summary>
    /// This is the native database this instance reports on. It is stored exactly as given to the
    /// constructor, with no null check.
    /// </summary>
    internal OdDbDatabase* m_db;
    /// <summary>
    /// This field is static, so handlers added here are shared by every instance and every
    /// database. No reactor flag is counted for it.
    /// </summary>
    unsafe public static EventHandler m_pDatabaseConstructedEvent = null;

    /// <summary>
    /// This field's EventHandler type matches goodBye's (object, EventArgs) signature, so goodBye
    /// can be held here as a delegate.
    /// </summary>
    internal EventHandler m_goodByeHandler;

    /// <summary>
    /// Releases all flags on each reactor path whose pointer is set; the sender and event arguments
    /// are ignored. On a freshly constructed instance both pointers are null, so the call does
    /// nothing. The delegate fields are not cleared, so handlers stay in their fields after this
    /// runs.
    /// </summary>
    unsafe private void goodBye(Object s, EventArgs e)
    {
      if (m_pUnmgd != null)
      {
        // Passing AllEvents rather than individual flags releases every event reactor subscription
        // in one call, whatever mix of events was added.
        eventReactorRelease((long)AllEvents);
      }

      if (m_dbReactor != null)
      {
        // The db reactor path is checked and released separately, because the two pointers are
        // tested independently and either one can be null while the other is set.
        dbReactorRelease((long)AllEvents);
      }
    }

    /// <summary>
    /// The constructor is private, so only members of this class create instances. It stores the
    /// database pointer and leaves both reactor pointers null, which is the state goodBye checks
    /// for.
    /// </summary>
    unsafe private CMgdDatabaseEventImpl(OdDbDatabase* db)
    {
      m_db = db;
      m_pUnmgd = null;
      m_dbReactor = null;
    }

    /// <summary>
    /// These delegate fields are public, so code elsewhere can invoke them directly. Each one is
    /// null until a handler is added.
    /// </summary>
    unsafe public EventHandler m_pBeginDxfOutEvent;
    /// <summary>
    /// The reactor count is taken before the handler joins the delegate, and once per call. Adding
    /// the same handler twice takes two counts and adds two entries, so it needs two removes to
    /// undo.
    /// </summary>
    unsafe public void add_BeginDxfOut(EventHandler value)
    {
      eventReactorAddRef((long)BeginDxfOutEvent);
      m_pBeginDxfOutEvent += value;
    }

    /// <summary>
    /// The release call runs whether or not value was ever added. The -= on a handler that is not
    /// in the list leaves the delegate unchanged, but the count is still decremented, so add and
    /// remove calls must stay paired.
    /// </summary>
    unsafe public void remove_BeginDxfOut(EventHandler value)
    {
      eventReactorRelease((long)BeginDxfOutEvent);
      m_pBeginDxfOutEvent -= value;
    }

    /// <summary>
    /// This pair and every later instance pair follow the same order as BeginDxfOut: reference call
    /// first, then the delegate change, each with its own flag.
    /// </summary>
    unsafe public EventHandler m_pAbortDxfInEvent;
    unsafe public void add_AbortDxfIn(EventHandler value)
    {
      eventReactorAddRef((long)AbortDxfInEvent);
      m_pAbortDxfInEvent += value;
    }

    unsafe public void remove_AbortDxfIn(EventHandler value)
    {
      eventReactorRelease((long)AbortDxfInEvent);
      m_pAbortDxfInEvent -= value;
    }

    unsafe public EventHandler m_pAbortDxfOutEvent;
    unsafe public void add_AbortDxfOut(EventHandler value)
    {
      eventReactorAddRef((long)AbortDxfOutEvent);
      m_pAbortDxfOutEvent += value;
    }

    unsafe public void remove_AbortDxfOut(EventHandler value)
    {
      eventReactorRelease((long)AbortDxfOutEvent);
      m_pAbortDxfOutEvent -= value;
    }

    /// <summary>
    /// AbortSave uses flag 16 on the event reactor path, like the DXF abort events above it.
    /// </summary>
    unsafe public EventHandler m_pAbortSaveEvent;
    unsafe public void add_AbortSave(EventHandler value)
    {
      eventReactorAddRef((long)AbortSaveEvent);
      m_pAbortSaveEvent += value;
    }

    unsafe public void remove_AbortSave(EventHandler value)
    {
      eventReactorRelease((long)AbortSaveEvent);
      m_pAbortSaveEvent -= value;
    }

    /// <summary>
    /// This field uses IdMappingEventHandler instead of EventHandler. Only the delegate type
    /// differs; the flag and reactor calls work exactly as in the EventHandler pairs.
    /// </summary>
    unsafe public IdMappingEventHandler m_pBeginDeepCloneEvent;
    unsafe public void add_BeginDeepClone(IdMappingEventHandler value)
    {
      eventReactorAddRef((long)BeginDeepCloneEvent);
      m_pBeginDeepCloneEvent += value;
    }

    unsafe public void remove_BeginDeepClone(IdMappingEventHandler value)
    {
      eventReactorRelease((long)BeginDeepCloneEvent);
      m_pBeginDeepCloneEvent -= value;
    }

    unsafe public IdMappingEventHandler m_pBeginDeepCloneTranslationEvent;
    unsafe public void add_BeginDeepCloneTranslation(IdMappingEventHandler value)
    {
      eventReactorAddRef((long)BeginDeepCloneTranslationEvent);
      m_pBeginDeepCloneTranslationEvent += value;
    }

    unsafe public void remove_BeginDeepCloneTranslation(IdMappingEventHandler value)
    {
      eventReactorRelease((long)BeginDeepCloneTranslationEvent);
      m_pBeginDeepCloneTranslationEvent -= value;
    }

    unsafe public EventHandler m_pBeginDxfInEvent;
    unsafe public void add_BeginDxfIn(EventHandler value)
    {
      eventReactorAddRef((long)BeginDxfInEvent);
      m_pBeginDxfInEvent += value;
    }

    unsafe public void remove_BeginDxfIn(EventHandler value)
    {
      eventReactorRelease((long)BeginDxfInEvent);
      m_pBeginDxfInEvent -= value;
    }

    /// <summary>
    /// BeginInsert has its own delegate type, but its flag, 256, goes through the event reactor
    /// path like the others in this group.
    /// </summary>
    unsafe public BeginInsertEventHandler m_pBeginInsertEvent;
    unsafe public void add_BeginInsert(BeginInsertEventHandler value)
    {
      eventReactorAddRef((long)BeginInsertEvent);
      m_pBeginInsertEvent += value;
    }

    unsafe public void remove_BeginInsert(BeginInsertEventHandler value)
    {
      eventReactorRelease((long)BeginInsertEvent);
      m_pBeginInsertEvent -= value;
    }

    /// <summary>
    /// BeginSave shares DatabaseIOEventHandler with DwgFileOpened and SaveComplete, but each has
    /// its own flag, so their counts stay separate.
    /// </summary>
    unsafe public DatabaseIOEventHandler m_pBeginSaveEvent;
    unsafe public void add_BeginSave(DatabaseIOEventHandler value)
    {
      eventReactorAddRef((long)BeginSaveEvent);
      m_pBeginSaveEvent += value;
    }

    unsafe public void remove_BeginSave(DatabaseIOEventHandler value)
    {
      eventReactorRelease((long)BeginSaveEvent);
      m_pBeginSaveEvent -= value;
    }

    /// <summary>
    /// The four BeginWblock events use consecutive flags 1024, 2048, 4096 and 8192, each with its
    /// own delegate type.
    /// </summary>
    unsafe public BeginWblockBlockEventHandler m_pBeginWblockBlockEvent;
    unsafe public void add_BeginWblockBlock(BeginWblockBlockEventHandler value)
    {
      eventReactorAddRef((long)BeginWblockBlockEvent);
      m_pBeginWblockBlockEvent += value;
    }

    unsafe public void remove_BeginWblockBlock(BeginWblockBlockEventHandler value)
    {
      eventReactorRelease((long)BeginWblockBlockEvent);
      m_pBeginWblockBlockEvent -= value;
    }

    unsafe public BeginWblockEntireDatabaseEventHandler m_pBeginWblockEntireDatabaseEvent;
    unsafe public void add_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
    {
      eventReactorAddRef((long)BeginWblockEntireDatabaseEvent);
      m_pBeginWblockEntireDatabaseEvent += value;
    }

    unsafe public void remove_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
    {
      eventReactorRelease((long)BeginWblockEntireDatabaseEvent);
      m_pBeginWblockEntireDatabaseEvent -= value;
    }

    unsafe public BeginWblockObjectsEventHandler m_pBeginWblockObjectsEvent;
    unsafe public void add_BeginWblockObjects(BeginWblockObjectsEventHandler value)
    {
      eventReactorAddRef((long)BeginWblockObjectsEvent);
      m_pBeginWblockObjectsEvent += value;
    }

    unsafe public void remove_BeginWblockObjects(BeginWblockObjectsEventHandler value)
    {
      eventReactorRelease((long)BeginWblockObjectsEvent);
      m_pBeginWblockObjectsEvent -= value;
    }

    unsafe public BeginWblockSelectedObjectsEventHandler m_pBeginWblockSelectedObjectsEvent;
    unsafe public void add_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
    {
      eventReactorAddRef((long)BeginWblockSelectedObjectsEvent);
      m_pBeginWblockSelectedObjectsEvent += value;
    }

    unsafe public void remove_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
    {
      eventReactorRelease((long)BeginWblockSelectedObjectsEvent);
      m_pBeginWblockSelectedObjectsEvent -= value;
    }

    /// <summary>
    /// This method is static and takes no reactor count. It only changes the shared static
    /// delegate, so it works without any instance or database.
    /// </summary>
    unsafe public static void add_DatabaseConstructed(EventHandler value)
    {
      m_pDatabaseConstructedEvent += value;
    }

    /// <summary>
    /// Removing from the static delegate makes no release call, which matches the add method making
    /// no reference call.
    /// </summary>
    unsafe public static void remove_DatabaseConstructed(EventHandler value)
    {
      m_pDatabaseConstructedEvent -= value;
    }

    /// <summary>
    /// Unlike the static DatabaseConstructed, this per-instance event counts its flag, 32768, on
    /// the event reactor path.
    /// </summary>
    unsafe public EventHandler m_pDatabaseToBeDestroyedEvent;
    unsafe public void add_DatabaseToBeDestroyed(EventHandler value)
    {
      eventReactorAddRef((long)DatabaseToBeDestroyedEvent);
      m_pDatabaseToBeDestroyedEvent += value;
    }

    unsafe public void remove_DatabaseToBeDestroyed(EventHandler value)
    {
      eventReactorRelease((long)DatabaseToBeDestroyedEvent);
      m_pDatabaseToBeDestroyedEvent -= value;
    }

    unsafe public EventHandler m_pDeepCloneAbortedEvent;
    unsafe public void add_DeepCloneAborted(EventHandler value)
    {
      eventReactorAddRef((long)DeepCloneAbortedEvent);
      m_pDeepCloneAbortedEvent += value;
    }

    unsafe public void remove_DeepCloneAborted(EventHandler value)
    {
      eventReactorRelease((long)DeepCloneAbortedEvent);
      m_pDeepCloneAbortedEvent -= value;
    }

    unsafe public EventHandler m_pDeepCloneEndedEvent;
    unsafe public void add_DeepCloneEnded(EventHandler value)
    {
      eventReactorAddRef((long)DeepCloneEndedEvent);
      m_pDeepCloneEndedEvent += value;
    }

    unsafe public void remove_DeepCloneEnded(EventHandler value)
    {
      eventReactorRelease((long)DeepCloneEndedEvent);
      m_pDeepCloneEndedEvent -= value;
    }

    /// <summary>
    /// Disposed is the first event here routed to the db reactor path instead of the event reactor
    /// path. Its flag, 262144, is counted through dbReactorAddRef and dbReactorRelease.
    /// </summary>
    unsafe public EventHandler m_pDisposedEvent;
    unsafe public void add_Disposed(EventHandler value)
    {
      // This goes through dbReactorAddRef, so goodBye releases it only when m_dbReactor is
      // non-null.
      dbReactorAddRef((long)DisposedEvent);
      m_pDisposedEvent += value;
    }

    unsafe public void remove_Disposed(EventHandler value)
    {
      dbReactorRelease((long)DisposedEvent);
      m_pDisposedEvent -= value;
    }

    /// <summary>
    /// DwgFileOpened goes back to the event reactor path and uses DatabaseIOEventHandler.
    /// </summary>
    unsafe public DatabaseIOEventHandler m_pDwgFileOpenedEvent;
    unsafe public void add_DwgFileOpened(DatabaseIOEventHandler value)
    {
      eventReactorAddRef((long)DwgFileOpenedEvent);
      m_pDwgFileOpenedEvent += value;
    }

    unsafe public void remove_DwgFileOpened(DatabaseIOEventHandler value)
    {
      eventReactorRelease((long)DwgFileOpenedEvent);
      m_pDwgFileOpenedEvent -= value;
    }

    unsafe public EventHandler m_pDxfInCompleteEvent;
    unsafe public void add_DxfInComplete(EventHandler value)
    {
      eventReactorAddRef((long)DxfInCompleteEvent);
      m_pDxfInCompleteEvent += value;
    }

    unsafe public void remove_DxfInComplete(EventHandler value)
    {
      eventReactorRelease((long)DxfInCompleteEvent);
      m_pDxfInCompleteEvent -= value;
    }

    unsafe public EventHandler m_pDxfOutCompleteEvent;
    unsafe public void add_DxfOutComplete(EventHandler value)
    {
      eventReactorAddRef((long)DxfOutCompleteEvent);
      m_pDxfOutCompleteEvent += value;
    }

    unsafe public void remove_DxfOutComplete(EventHandler value)
    {
      eventReactorRelease((long)DxfOutCompleteEvent);
      m_pDxfOutCompleteEvent -= value;
    }

    /// <summary>
    /// InitialDwgFileOpenComplete has flag 2^22 = 4194304, counted on the event reactor path.
    /// </summary>
    unsafe public EventHandler m_pInitialDwgFileOpenCompleteEvent;
    unsafe public void add_InitialDwgFileOpenComplete(EventHandler value)
    {
      eventReactorAddRef((long)InitialDwgFileOpenCompleteEvent);
      m_pInitialDwgFileOpenCompleteEvent += value;
    }

    unsafe public void remove_InitialDwgFileOpenComplete(EventHandler value)
    {
      eventReactorRelease((long)InitialDwgFileOpenCompleteEvent);
      m_pInitialDwgFileOpenCompleteEvent -= value;
    }

    unsafe public EventHandler m_pInsertAbortedEvent;
    unsafe public void add_InsertAborted(EventHandler value)
    {
      eventReactorAddRef((long)InsertAbortedEvent);
      m_pInsertAbortedEvent += value;
    }

    unsafe public void remove_InsertAborted(EventHandler value)
    {
      eventReactorRelease((long)InsertAbortedEvent);
      m_pInsertAbortedEvent -= value;
    }

    unsafe public EventHandler m_pInsertEndedEvent;
    unsafe public void add_InsertEnded(EventHandler value)
    {
      eventReactorAddRef((long)InsertEndedEvent);
      m_pInsertEndedEvent += value;
    }

    unsafe public void remove_InsertEnded(EventHandler value)
    {
      eventReactorRelease((long)InsertEndedEvent);
      m_pInsertEndedEvent -= value;
    }

    /// <summary>
    /// InsertMappingAvailable uses IdMappingEventHandler, like the deep-clone and wblock mapping
    /// events.
    /// </summary>
    unsafe public IdMappingEventHandler m_pInsertMappingAvailableEvent;
    unsafe public void add_InsertMappingAvailable(IdMappingEventHandler value)
    {
      eventReactorAddRef((long)InsertMappingAvailableEvent);
      m_pInsertMappingAvailableEvent += value;
    }

    unsafe public void remove_InsertMappingAvailable(IdMappingEventHandler value)
    {
      eventReactorRelease((long)InsertMappingAvailableEvent);
      m_pInsertMappingAvailableEvent -= value;
    }

    /// <summary>
    /// The object events that follow all use the db reactor path. Their flags run from 2^26
    /// (appended) to 2^31 (unappended).
    /// </summary>
    unsafe public ObjectEventHandler m_pObjectAppendedEvent;
    unsafe public void add_ObjectAppended(ObjectEventHandler value)
    {
      dbReactorAddRef((long)ObjectAppendedEvent);
      m_pObjectAppendedEvent += value;
    }

    unsafe public void remove_ObjectAppended(ObjectEventHandler value)
    {
      dbReactorRelease((long)ObjectAppendedEvent);
      m_pObjectAppendedEvent -= value;
    }

    /// <summary>
    /// ObjectErased has its own delegate type, but it still uses the db reactor calls like the
    /// other object events.
    /// </summary>
    unsafe public ObjectErasedEventHandler m_pObjectErasedEvent;
    unsafe public void add_ObjectErased(ObjectErasedEventHandler value)
    {
      dbReactorAddRef((long)ObjectErasedEvent);
      m_pObjectErasedEvent += value;
    }

    unsafe public void remove_ObjectErased(ObjectErasedEventHandler value)
    {
      dbReactorRelease((long)ObjectErasedEvent);
      m_pObjectErasedEvent -= value;
    }

    unsafe public ObjectEventHandler m_pObjectModifiedEvent;
    unsafe public void add_ObjectModified(ObjectEventHandler value)
    {
      dbReactorAddRef((long)ObjectModifiedEvent);
      m_pObjectModifiedEvent += value;
    }

    unsafe public void remove_ObjectModified(ObjectEventHandler value)
    {
      dbReactorRelease((long)ObjectModifiedEvent);
      m_pObjectModifiedEvent -= value;
    }

    /// <summary>
    /// ObjectOpenedForModify uses flag 2^29 on the db reactor path, sharing ObjectEventHandler with
    /// the appended, modified, reappended and unappended events.
    /// </summary>
    unsafe public ObjectEventHandler m_pObjectOpenedForModifyEvent;
    unsafe public void add_ObjectOpenedForModify(ObjectEventHandler value)
    {
      dbReactorAddRef((long)ObjectOpenedForModifyEvent);
      m_pObjectOpenedForModifyEvent += value;
    }

    unsafe public void remove_ObjectOpenedForModify(ObjectEventHandler value)
    {
      dbReactorRelease((long)ObjectOpenedForModifyEvent);
      m_pObjectOpenedForModifyEvent -= value;
    }

    unsafe public ObjectEventHandler m_pObjectReappendedEvent;
    unsafe public void add_ObjectReappended(ObjectEventHandler value)
    {
      dbReactorAddRef((long)ObjectReappendedEvent);
      m_pObjectReappendedEvent += value;
    }

    unsafe public void remove_ObjectReappended(ObjectEventHandler value)
    {
      dbReactorRelease((long)ObjectReappendedEvent);
      m_pObjectReappendedEvent -= value;
    }

    /// <summary>
    /// Its flag, 2^31, is the first value above the int range.
    /// </summary>
    unsafe public ObjectEventHandler m_pObjectUnappendedEvent;
    unsafe public void add_ObjectUnappended(ObjectEventHandler value)
    {
      dbReactorAddRef((long)ObjectUnappendedEvent);
      m_pObjectUnappendedEvent += value;
    }

    unsafe public void remove_ObjectUnappended(ObjectEventHandler value)
    {
      dbReactorRelease((long)ObjectUnappendedEvent);
      m_pObjectUnappendedEvent -= value;
    }

    /// <summary>
    /// PartialOpenNotice goes back to the event reactor path, with flag 2^32.
    /// </summary>
    unsafe public EventHandler m_pPartialOpenNoticeEvent;
    unsafe public void add_PartialOpenNotice(EventHandler value)
    {
      eventReactorAddRef((long)PartialOpenNoticeEvent);
      m_pPartialOpenNoticeEvent += value;
    }

    unsafe public void remove_PartialOpenNotice(EventHandler value)
    {
      eventReactorRelease((long)PartialOpenNoticeEvent);
      m_pPartialOpenNoticeEvent -= value;
    }

    /// <summary>
    /// ProxyResurrectionCompleted is routed through the db reactor path with flag 2^33.
    /// </summary>
    unsafe public ProxyResurrectionCompletedEventHandler m_pProxyResurrectionCompletedEvent;
    unsafe public void add_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
    {
      dbReactorAddRef((long)ProxyResurrectionCompletedEvent);
      m_pProxyResurrectionCompletedEvent += value;
    }

    unsafe public void remove_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
    {
      dbReactorRelease((long)ProxyResurrectionCompletedEvent);
      m_pProxyResurrectionCompletedEvent -= value;
    }

    /// <summary>
    /// SaveComplete goes through the event reactor path, unlike the system-variable events after
    /// it.
    /// </summary>
    unsafe public DatabaseIOEventHandler m_pSaveCompleteEvent;
    unsafe public void add_SaveComplete(DatabaseIOEventHandler value)
    {
      eventReactorAddRef((long)SaveCompleteEvent);
      m_pSaveCompleteEvent += value;
    }

    unsafe public void remove_SaveComplete(DatabaseIOEventHandler value)
    {
      eventReactorRelease((long)SaveCompleteEvent);
      m_pSaveCompleteEvent -= value;
    }

    /// <summary>
    /// SystemVariableChanged uses the db reactor path with flag 2^35.
    /// </summary>
    unsafe public SystemVariableChangedEventHandler m_pSystemVariableChangedEvent;
    unsafe public void add_SystemVariableChanged(SystemVariableChangedEventHandler value)
    {
      dbReactorAddRef((long)SystemVariableChangedEvent);
      m_pSystemVariableChangedEvent += value;
    }

    unsafe public void remove_SystemVariableChanged(SystemVariableChangedEventHandler value)
    {
      dbReactorRelease((long)SystemVariableChangedEvent);
      m_pSystemVariableChangedEvent -= value;
    }

    /// <summary>
    /// The field and methods are named SystemVariableWillChange, but they pass the
    /// SystemVariableChangingEvent flag (2^36). A search by either name will not find the other.
    /// </summary>
    unsafe public SystemVariableChangingEventHandler m_pSystemVariableWillChangeEvent;
    unsafe public void add_SystemVariableWillChange(SystemVariableChangingEventHandler value)
    {
      dbReactorAddRef((long)SystemVariableChangingEvent);
      m_pSystemVariableWillChangeEvent += value;
    }

    unsafe public void remove_SystemVariableWillChange(SystemVariableChangingEventHandler value)
    {
      dbReactorRelease((long)SystemVariableChangingEvent);
      m_pSystemVariableWillChangeEvent -= value;
    }

    /// <summary>
    /// The Wblock events from here through WblockNotice use the event reactor path, with flags 2^37
    /// to 2^40.
    /// </summary>
    unsafe public EventHandler m_pWblockAbortedEvent;
    unsafe public void add_WblockAborted(EventHandler value)
    {
      eventReactorAddRef((long)WblockAbortedEvent);
      m_pWblockAbortedEvent += value;
    }

    unsafe public void remove_WblockAborted(EventHandler value)
    {
      eventReactorRelease((long)WblockAbortedEvent);
      m_pWblockAbortedEvent -= value;
    }

    unsafe public EventHandler m_pWblockEndedEvent;
    unsafe public void add_WblockEnded(EventHandler value)
    {
      eventReactorAddRef((long)WblockEndedEvent);
      m_pWblockEndedEvent += value;
    }

    unsafe public void remove_WblockEnded(EventHandler value)
    {
      eventReactorRelease((long)WblockEndedEvent);
      m_pWblockEndedEvent -= value;
    }

    unsafe public IdMappingEventHandler m_pWblockMappingAvailableEvent;
    unsafe public void add_WblockMappingAvailable(IdMappingEventHandler value)
    {
      eventReactorAddRef((long)WblockMappingAvailableEvent);
      m_pWblockMappingAvailableEvent += value;
    }

    unsafe public void remove_WblockMappingAvailable(IdMappingEventHandler value)
    {
      eventReactorRelease((long)WblockMappingAvailableEvent);
      m_pWblockMappingAvailableEvent -= value;
    }

    /// <summary>
    /// WblockNotice has its own delegate type, and its flag, 2^40, goes through the event reactor
    /// calls.
    /// </summary>
    unsafe public WblockNoticeEventHandler m_pWblockNoticeEvent;
    unsafe public void add_WblockNotice(WblockNoticeEventHandler value)
    {
      eventReactorAddRef((long)WblockNoticeEvent);
      m_pWblockNoticeEvent += value;
    }

    unsafe public void remove_WblockNotice(WblockNoticeEventHandler value)
    {
      eventReactorRelease((long)WblockNoticeEvent);
      m_pWblockNoticeEvent -= value;
    }

    /// <summary>
    /// This delegate is static and shared across all instances. No flag constant or reactor call is
    /// involved, which matches DatabaseConstructed.
    /// </summary>
    unsafe public static EventHandler m_pXrefAttachAbortedEvent = null;
    unsafe public static void add_XrefAttachAborted(EventHandler value)
    {
      m_pXrefAttachAbortedEvent += value;
    }

    unsafe public static void remove_XrefAttachAborted(EventHandler value)
    {
      m_pXrefAttachAbortedEvent -= value;
    }

    /// <summary>
    /// This is the first of the per-instance Xref events, all on the event reactor path, with flags
    /// from 2^42 upward.
    /// </summary>
    unsafe public EventHandler m_pXrefAttachEndedEvent;
    unsafe public void add_XrefAttachEnded(EventHandler value)
    {
      eventReactorAddRef((long)XrefAttachEndedEvent);
      m_pXrefAttachEndedEvent += value;
    }

    unsafe public void remove_XrefAttachEnded(EventHandler value)
    {
      eventReactorRelease((long)XrefAttachEndedEvent);
      m_pXrefAttachEndedEvent -= value;
    }

    /// <summary>
    /// XrefBeginAttached, XrefBeginOtherAttached and XrefBeginRestore share
    /// XrefBeginOperationEventHandler but count separate flags: 2^43, 2^44 and 2^45.
    /// </summary>
    unsafe public XrefBeginOperationEventHandler m_pXrefBeginAttachedEvent;
    unsafe public void add_XrefBeginAttached(XrefBeginOperationEventHandler value)
    {
      eventReactorAddRef((long)XrefBeginAttachedEvent);
      m_pXrefBeginAttachedEvent += value;
    }

    unsafe public void remove_XrefBeginAttached(XrefBeginOperationEventHandler value)
    {
      eventReactorRelease((long)XrefBeginAttachedEvent);
      m_pXrefBeginAttachedEvent -= value;
    }

    unsafe public XrefBeginOperationEventHandler m_pXrefBeginOtherAttachedEvent;
    unsafe public void add_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
    {
      eventReactorAddRef((long)XrefBeginOtherAttachedEvent);
      m_pXrefBeginOtherAttachedEvent += value;
    }

    unsafe public void remove_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
    {
      eventReactorRelease((long)XrefBeginOtherAttachedEvent);
      m_pXrefBeginOtherAttachedEvent -= value;
    }

    unsafe public XrefBeginOperationEventHandler m_pXrefBeginRestoreEvent;
    unsafe public void add_XrefBeginRestore(XrefBeginOperationEventHandler value)
    {
      eventReactorAddRef((long)XrefBeginRestoreEvent);
      m_pXrefBeginRestoreEvent += value;
    }

    unsafe public void remove_XrefBeginRestore(XrefBeginOperationEventHandler value)
    {
      eventReactorRelease((long)XrefBeginRestoreEvent);
      m_pXrefBeginRestoreEvent -= value;
    }

    /// <summary>
    /// XrefComandeered keeps that spelling in its field, methods and flag constant, so all of its
    /// names match each other.
    /// </summary>
    unsafe public XrefComandeeredEventHandler m_pXrefComandeeredEvent;
    unsafe public void add_XrefComandeered(XrefComandeeredEventHandler value)
    {
      eventReactorAddRef((long)XrefComandeeredEvent);
      m_pXrefComandeeredEvent += value;
    }

    unsafe public void remove_XrefComandeered(XrefComandeeredEventHandler value)
    {
      eventReactorRelease((long)XrefComandeeredEvent);
      m_pXrefComandeeredEvent -= value;
    }

    /// <summary>
    /// XrefPreXrefLockFile uses flag 2^47 on the event reactor path.
    /// </summary>
    unsafe public XrefPreXrefLockFileEventHandler m_pXrefPreXrefLockFileEvent;
    unsafe public void add_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
    {
      eventReactorAddRef((long)XrefPreXrefLockFileEvent);
      m_pXrefPreXrefLockFileEvent += value;
    }

    unsafe public void remove_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
    {
      eventReactorRelease((long)XrefPreXrefLockFileEvent);
      m_pXrefPreXrefLockFileEvent -= value;
    }

    /// <summary>
    /// XrefRedirected has flag 2^48, counted through the event reactor calls.
    /// </summary>
    unsafe public XrefRedirectedEventHandler m_pXrefRedirectedEvent;
    unsafe public void add_XrefRedirected(XrefRedirectedEventHandler value)
    {
      eventReactorAddRef((long)XrefRedirectedEvent);
      m_pXrefRedirectedEvent += value;
    }

    unsafe public void remove_XrefRedirected(XrefRedirectedEventHandler value)
    {
      eventReactorRelease((long)XrefRedirectedEvent);
      m_pXrefRedirectedEvent -= value;
    }

    /// <summary>
    /// The restore abort and end events use EventHandler, with flags 2^49 and 2^50.
    /// </summary>
    unsafe public EventHandler m_pXrefRestoreAbortedEvent;
    unsafe public void add_XrefRestoreAborted(EventHandler value)
    {
      eventReactorAddRef((long)XrefRestoreAbortedEvent);
      m_pXrefRestoreAbortedEvent += value;
    }

    unsafe public void remove_XrefRestoreAborted(EventHandler value)
    {
      eventReactorRelease((long)XrefRestoreAbortedEvent);
      m_pXrefRestoreAbortedEvent -= value;
    }

    unsafe public EventHandler m_pXrefRestoreEndedEvent;
    unsafe public void add_XrefRestoreEnded(EventHandler value)
    {
      eventReactorAddRef((long)XrefRestoreEndedEvent);
      m_pXrefRestoreEndedEvent += value;
    }

    unsafe public void remove_XrefRestoreEnded(EventHandler value)
    {
      eventReactorRelease((long)XrefRestoreEndedEvent);
      m_pXrefRestoreEndedEvent -= value;
    }

    /// <summary>
    /// The three XrefSubCommand events each have their own delegate type. Abort and start use 2^51
    /// and 2^52, and the end event takes 2^54 because 2^53 belongs to BeginDxfOut.
    /// </summary>
    unsafe public XrefSubCommandAbortedEventHandler m_pXrefSubCommandAbortedEvent;
    unsafe public void add_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
    {
      eventReactorAddRef((long)XrefSubCommandAbortedEvent);
      m_pXrefSubCommandAbortedEvent += value;
    }

    unsafe public void remove_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
    {
      eventReactorRelease((long)XrefSubCommandAbortedEvent);
      m_pXrefSubCommandAbortedEvent -= value;
    }

    unsafe public XrefSubCommandStartEventHandler m_pXrefSubCommandStartEvent;
    unsafe public void add_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
    {
      eventReactorAddRef((long)XrefSubCommandStartEvent);
      m_pXrefSubCommandStartEvent += value;
    }

    unsafe public void remove_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
    {
      eventReactorRelease((long)XrefSubCommandStartEvent);
      m_pXrefSubCommandStartEvent -= value;
    }

    /// <summary>
    /// XrefSubCommandEnd holds the highest flag, 2^54, and follows the same add-then-combine and
    /// release-then-remove order as every other instance event.
    /// </summary>
    unsafe public XrefSubCommandEndEventHandler m_pXrefSubCommandEndEvent;
    unsafe public void add_XrefSubCommandEnd(XrefSubCommandEndEventHandler value)
    {
      eventReactorAddRef((long)XrefSubCommandEndEvent);
      m_pXrefSubCommandEndEvent += value;
    }

    unsafe public void remove_XrefSubCommandEnd(XrefSubCommandEndEventHandler value)
    {
      eventReactorRelease((long)XrefSubCommandEndEvent);
      m_pXrefSubCommandEndEvent -= value;
    }
  }
}
