// Stand-in for the native CAD kernel's drawing functions (world geometry and sub-entity traits)
// that the kept drawing interface wrappers call. No kernel is here: they draw nothing and answer
// defaults.
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

internal static unsafe partial class NativeMethods
{
  /// <summary>
  /// The kernel gives the database whose objects are being drawn. This stub gives null, so any
  /// wrapper that reads the database from the drawing context gets none.
  /// </summary>
  internal static OdDbDatabase* OdGiContext_database(OdGiContext* pContext) { return null; }
  internal static bool OdGiContext_isPlotGeneration(OdGiContext* pContext) { return false; }

  /// <summary>
  /// Line type arrays always read as empty here. Set, insert, remove and clear change nothing, so a
  /// value stored through them is never read back.
  /// </summary>
  internal static int OdGiLineTypeArray_length(ArrayHeader* pArray) { return 0; }
  internal static int OdGiLineTypeArray_getAt(ArrayHeader* pArray, int index) { return 0; }
  internal static void OdGiLineTypeArray_setAt(ArrayHeader* pArray, int index, int lineType) { }
  internal static void OdGiLineTypeArray_insertAt(ArrayHeader* pArray, int index, int lineType) { }
  internal static void OdGiLineTypeArray_removeAt(ArrayHeader* pArray, int index) { }
  internal static void OdGiLineTypeArray_clear(ArrayHeader* pArray) { }

  /// <summary>
  /// Each geometry call here ignores its points, collections, images and text, draws nothing and
  /// returns false. The kernel adds the primitive to the geometry being generated.
  /// </summary>
  internal static bool OdGiWorldGeometry_Circle(OdGiWorldGeometry* pImp, Point3d center, double radius, Vector3d normal) { return false; }
  internal static bool OdGiWorldGeometry_Circle2(OdGiWorldGeometry* pImp, Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint) { return false; }
  internal static bool OdGiWorldGeometry_CircularArc(OdGiWorldGeometry* pImp, Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType) { return false; }
  internal static bool OdGiWorldGeometry_CircularArc2(OdGiWorldGeometry* pImp, Point3d start, Point3d point, Point3d endingPoint, ArcType arcType) { return false; }
  internal static bool OdGiWorldGeometry_Draw(OdGiWorldGeometry* pImp, Drawable value) { return false; }
  internal static bool OdGiWorldGeometry_EllipticalArc(OdGiWorldGeometry* pImp, Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType) { return false; }
  internal static bool OdGiWorldGeometry_Image(OdGiWorldGeometry* pImp, ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode) { return false; }
  internal static bool OdGiWorldGeometry_Image2(OdGiWorldGeometry* pImp, ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v) { return false; }
  internal static bool OdGiWorldGeometry_Mesh(OdGiWorldGeometry* pImp, int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) { return false; }
  internal static bool OdGiWorldGeometry_Polygon(OdGiWorldGeometry* pImp, Point3dCollection points) { return false; }
  internal static bool OdGiWorldGeometry_Polyline(OdGiWorldGeometry* pImp, Point3dCollection points, Vector3d normal, System.IntPtr subEntityMarker) { return false; }
  internal static bool OdGiWorldGeometry_Polyline2(OdGiWorldGeometry* pImp, Teigha.GraphicsInterface.Polyline polylineObj) { return false; }
  internal static bool OdGiWorldGeometry_Polypoint(OdGiWorldGeometry* pImp, Point3dCollection points, EntityColorCollection colors, TransparencyCollection transparency, Vector3dCollection normals, IntPtrCollection subentityMarkers, int pointSize) { return false; }
  internal static bool OdGiWorldGeometry_Polypoint2(OdGiWorldGeometry* pImp, Point3dCollection points, EntityColorCollection colors, Vector3dCollection normals, IntPtrCollection subentityMarkers) { return false; }
  internal static bool OdGiWorldGeometry_Polypoint3(OdGiWorldGeometry* pImp, Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers) { return false; }
  internal static bool OdGiWorldGeometry_PolyPolygon(OdGiWorldGeometry* pImp, UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities) { return false; }
  /// <summary>
  /// Pushing and popping clip boundaries or model transforms keeps no stack here. A pushed boundary
  /// or transform has no effect on later calls.
  /// </summary>
  internal static void OdGiWorldGeometry_PopClipBoundary(OdGiWorldGeometry* pImp) { }
  internal static bool OdGiWorldGeometry_PopModelTransform(OdGiWorldGeometry* pImp) { return false; }
  internal static bool OdGiWorldGeometry_PushClipBoundary(OdGiWorldGeometry* pImp, ClipBoundary boundary) { return false; }
  internal static bool OdGiWorldGeometry_PushModelTransform(OdGiWorldGeometry* pImp, Vector3d normal) { return false; }
  internal static bool OdGiWorldGeometry_PushModelTransform2(OdGiWorldGeometry* pImp, Matrix3d matrix) { return false; }
  internal static bool OdGiWorldGeometry_Ray(OdGiWorldGeometry* pImp, Point3d point1, Point3d point2) { return false; }
  internal static bool OdGiWorldGeometry_RowOfDots(OdGiWorldGeometry* pImp, int count, Point3d start, Vector3d step) { return false; }
  internal static bool OdGiWorldGeometry_Shell(OdGiWorldGeometry* pImp, Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) { return false; }
  internal static bool OdGiWorldGeometry_Text(OdGiWorldGeometry* pImp, Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message) { return false; }
  internal static bool OdGiWorldGeometry_Text2(OdGiWorldGeometry* pImp, Point3d position, Vector3d normal, Vector3d direction, string message, bool raw, TextStyle textStyle) { return false; }
  internal static bool OdGiWorldGeometry_WorldLine(OdGiWorldGeometry* pImp, Point3d startPoint, Point3d endPoint) { return false; }
  internal static bool OdGiWorldGeometry_Xline(OdGiWorldGeometry* pImp, Point3d point1, Point3d point2) { return false; }
  /// <summary>
  /// Both transforms come back as default(Matrix3d) rather than the kernel's current model or world
  /// transform.
  /// </summary>
  internal static Matrix3d OdGiWorldGeometry_getModelToWorldTransform(OdGiWorldGeometry* pImp) { return default(Matrix3d); }
  internal static Matrix3d OdGiWorldGeometry_getWorldToModelTransform(OdGiWorldGeometry* pImp) { return default(Matrix3d); }
  internal static void OdGiWorldGeometry_SetExtents(OdGiWorldGeometry* pImp, Extents3d extents) { }
  internal static void OdGiWorldGeometry_StartAttributesSegment(OdGiWorldGeometry* pImp) { }
  /// <summary>
  /// Every trait getter here returns its type's default, and every setter drops its value. The
  /// kernel keeps traits such as color, layer and line weight for the geometry drawn after them.
  /// </summary>
  internal static short OdGiSubEntityTraits_getColor(OdGiSubEntityTraits* pImp) { return default(short); }
  internal static void OdGiSubEntityTraits_setColor(OdGiSubEntityTraits* pImp, short value) { }
  internal static int OdGiSubEntityTraits_getDrawFlags(OdGiSubEntityTraits* pImp) { return default(int); }
  internal static void OdGiSubEntityTraits_setDrawFlags(OdGiSubEntityTraits* pImp, int value) { }
  internal static FillType OdGiSubEntityTraits_getFillType(OdGiSubEntityTraits* pImp) { return default(FillType); }
  internal static void OdGiSubEntityTraits_setFillType(OdGiSubEntityTraits* pImp, FillType value) { }
  internal static ObjectId OdGiSubEntityTraits_getLayer(OdGiSubEntityTraits* pImp) { return default(ObjectId); }
  internal static void OdGiSubEntityTraits_setLayer(OdGiSubEntityTraits* pImp, ObjectId value) { }
  internal static ObjectId OdGiSubEntityTraits_getLineType(OdGiSubEntityTraits* pImp) { return default(ObjectId); }
  internal static void OdGiSubEntityTraits_setLineType(OdGiSubEntityTraits* pImp, ObjectId value) { }
  internal static double OdGiSubEntityTraits_getLineTypeScale(OdGiSubEntityTraits* pImp) { return default(double); }
  internal static void OdGiSubEntityTraits_setLineTypeScale(OdGiSubEntityTraits* pImp, double value) { }
  internal static LineWeight OdGiSubEntityTraits_getLineWeight(OdGiSubEntityTraits* pImp) { return default(LineWeight); }
  internal static void OdGiSubEntityTraits_setLineWeight(OdGiSubEntityTraits* pImp, LineWeight value) { }
  internal static Mapper OdGiSubEntityTraits_getMapper(OdGiSubEntityTraits* pImp) { return default(Mapper); }
  internal static void OdGiSubEntityTraits_setMapper(OdGiSubEntityTraits* pImp, Mapper value) { }
  internal static ObjectId OdGiSubEntityTraits_getMaterial(OdGiSubEntityTraits* pImp) { return default(ObjectId); }
  internal static void OdGiSubEntityTraits_setMaterial(OdGiSubEntityTraits* pImp, ObjectId value) { }
  internal static bool OdGiSubEntityTraits_getSectionable(OdGiSubEntityTraits* pImp) { return default(bool); }
  internal static void OdGiSubEntityTraits_setSectionable(OdGiSubEntityTraits* pImp, bool value) { }
  internal static SelectionFlags OdGiSubEntityTraits_getSelectionFlags(OdGiSubEntityTraits* pImp) { return default(SelectionFlags); }
  internal static void OdGiSubEntityTraits_setSelectionFlags(OdGiSubEntityTraits* pImp, SelectionFlags value) { }
  internal static bool OdGiSubEntityTraits_getSelectionOnlyGeometry(OdGiSubEntityTraits* pImp) { return default(bool); }
  internal static void OdGiSubEntityTraits_setSelectionOnlyGeometry(OdGiSubEntityTraits* pImp, bool value) { }
  internal static ShadowFlags OdGiSubEntityTraits_getShadowFlags(OdGiSubEntityTraits* pImp) { return default(ShadowFlags); }
  internal static void OdGiSubEntityTraits_setShadowFlags(OdGiSubEntityTraits* pImp, ShadowFlags value) { }
  internal static double OdGiSubEntityTraits_getThickness(OdGiSubEntityTraits* pImp) { return default(double); }
  internal static void OdGiSubEntityTraits_setThickness(OdGiSubEntityTraits* pImp, double value) { }
  internal static EntityColor OdGiSubEntityTraits_getTrueColor(OdGiSubEntityTraits* pImp) { return default(EntityColor); }
  internal static void OdGiSubEntityTraits_setTrueColor(OdGiSubEntityTraits* pImp, EntityColor value) { }
  internal static ObjectId OdGiSubEntityTraits_getVisualStyle(OdGiSubEntityTraits* pImp) { return default(ObjectId); }
  internal static void OdGiSubEntityTraits_setVisualStyle(OdGiSubEntityTraits* pImp, ObjectId value) { }
  internal static Transparency OdGiSubEntityTraits_getTransparency(OdGiSubEntityTraits* pImp) { return default(Transparency); }
  internal static void OdGiSubEntityTraits_setTransparency(OdGiSubEntityTraits* pImp, Transparency value) { }
  /// <summary>
  /// The light id is discarded.
  /// </summary>
  internal static void OdGiSubEntityTraits_AddLight(OdGiSubEntityTraits* pImp, ObjectId lightId) { }
}
