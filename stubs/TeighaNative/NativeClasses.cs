// Stand-in for the native CAD kernel's classes whose member functions or nested enums kept Teigha
// files use directly; opaque like the others, with those members doing nothing.
internal unsafe struct ObjectIdArrayImpl
{
  internal void* getPtrAt(uint index) { return null; }
  internal void* getPtr() { return null; }
  internal static void delete(ObjectIdArrayImpl* pArray) { }
}

internal struct OdCmEntityColor
{
  internal enum ColorMethod { kByColor }
}

internal static class OdDb
{
  internal enum DwgVersion { }
}

internal static unsafe partial class Module1
{
  // Sets the color method byte (the top byte) of an OdCmEntityColor's RGBM value.
  internal static void ypw(uint* pRGBM, OdCmEntityColor.ColorMethod colorMethod)
  {
    *pRGBM = (*pRGBM & 0x00FFFFFFu) | ((uint)colorMethod << 24);
  }
}

internal static unsafe partial class Module1
{
  // OdRxClass::myParent, proxyFlags, customFlags
  internal static OdRxClass* aomd(OdRxClass* pClass) { return null; }
  internal static int aomc(OdRxClass* pClass) { return 0; }
  internal static int aome(OdRxClass* pClass) { return 0; }
  // releases a native string buffer
  internal static void amdh(long pBuffer) { }
}

internal static unsafe partial class Module1
{
  // OdDbDatabase: disableUndoRecording, getDimstyleData, lastSavedAsVersion,
  // originalFileSavedByVersion, originalFileVersion, setThumbnailBitmap
  internal static void aqck(OdDbObject* pDb, bool disable) { }
  internal static void aqdh(OdDbDatabase* pDb, OdDbDimStyleTableRecord* pRecord) { }
  internal static int aode(OdDbDatabase* pDb, int maintenanceVersion) { return 0; }
  internal static int aodg(OdDbDatabase* pDb, int maintenanceVersion) { return 0; }
  internal static int aodf(OdDbDatabase* pDb, int maintenanceVersion) { return 0; }
  internal static void aqde(OdDbDatabase* pDb, void* pBitmapInfo, uint size) { }
}

// Stand-in for the native dimension style record functions that kept Teigha files call.
internal static unsafe class OdDbDimStyleTableRecordWrapper
{
  internal static bool odrxDbDimStyleTableRecord_isModifiedForRecompute(OdDbDimStyleTableRecord* pRecord) { return false; }
}

// Stand-in for the native arc accessors that Arc calls.
internal static unsafe class OdDbArcWrapper
{
  internal static double odrxDbArc_startAngle1(OdDbArc* pArc) { return 0.0; }
  internal static double odrxDbArc_endAngle1(OdDbArc* pArc) { return 0.0; }
  internal static double odrxDbArc_radius1(OdDbArc* pArc) { return 0.0; }
  internal static double odrxDbArc_thickness1(OdDbArc* pArc) { return 0.0; }
}

internal static unsafe partial class Module1
{
  // OdGePointOnCurve2d::parameter
  internal static double apmt(NativeObjectBase* pPoint) { return 0.0; }
}

internal unsafe struct OdGiMapper
{
  internal static bool OperatorEquals(OdGiMapper* a, OdGiMapper* b) { return a == b; }
}

internal struct OdGiTextStyle
{
  internal void SetTrackKerning(double trackPercent) { }
}
