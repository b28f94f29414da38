using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.TD.TDMgmtWrapper;
using Teigha.DatabaseServices;


namespace Teigha.GraphicsInterface
{
  #region Final abstract classes
  [Wrapper("OdGiGeometry")]
  public
  abstract class Geometry : RXObject
  {
    protected Geometry(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){ }

    internal unsafe OdGiGeometry* GetImpObj()
    {
      return (OdGiGeometry*)UnmanagedObject.ToPointer();
    }

    public abstract Matrix3d ModelToWorldTransform { get; }
    public abstract Matrix3d WorldToModelTransform { get; }

    public abstract bool Circle(Point3d center,
      double radius, Vector3d normal);

    /// <summary>
    /// Draws a circle passing through three points.
    /// </summary>
    /// <param name="firstPoint">First point</param>
    /// <param name="secondPoint">Second point</param>
    /// <param name="thirdPoint">Third point</param>
    /// <returns>true if successful</returns>
    public abstract bool Circle(Point3d firstPoint,
      Point3d secondPoint, Point3d thirdPoint);

    public abstract bool CircularArc(Point3d center,
      double radius, Vector3d normal, Vector3d startVector,
      double sweepAngle, ArcType arcType);

    /// <summary>
    /// Draws a circular arc through a start point, a middle point and an ending point.
    /// </summary>
    /// <param name="start">Start point</param>
    /// <param name="point">Middle point</param>
    /// <param name="endingPoint">Ending point</param>
    /// <param name="arcType">Arc type</param>
    /// <returns>True if successful</returns>
    public abstract bool CircularArc(Point3d start,
      Point3d point, Point3d endingPoint, ArcType arcType);

    /// <summary>
    /// Draws valued drawable object.
    /// </summary>
    /// <param name="value">a drawable object to draw</param>
    /// <returns>true if successful</returns>
    public abstract bool Draw(Drawable value);

    public abstract bool EllipticalArc(Point3d center, Vector3d normal,
      double majorAxisLength, double minorAxisLength,
      double startDegreeInRads, double endDegreeInRads,
      double tiltDegreeInRads, ArcType arType);

    public abstract bool Image(ImageBGRA32 imageSource,
      Point3d position, Vector3d u, Vector3d v,
      TransparencyMode transparencyMode);

    /// <summary>
    /// Draws the specified textured ImageBGRA32 with the texture transparency to be TransparencyMode::kNone.
    /// </summary>
    /// <param name="imageSource">a BGRA32 image to draw</param>
    /// <param name="position">position</param>
    /// <param name="u">u vector</param>
    /// <param name="v">v vector</param>
    /// <returns>true if successful</returns>
    public abstract bool Image(ImageBGRA32 imageSource,
        Point3d position,
        Vector3d u, Vector3d v);

    /// <summary>
    /// Draws a mesh of points, edges, faces, vertex data and normals.
    /// </summary>
    /// <param name="rows">is the number of rows</param>
    /// <param name="columns">is the number of columns</param>
    /// <param name="points">is the vertex point array</param>
    /// <param name="edgeData">is edge flag information for each vertex</param>
    /// <param name="faceData">is face flag information for each vertex</param>
    /// <param name="vertexData">contains NULL or color-and-normals for each vertex</param>
    /// <returns>true if successful</returns>
    public abstract bool Mesh(int rows,
        int columns,
        Point3dCollection points,
        EdgeData edgeData,
        FaceData faceData,
        VertexData vertexData,
        bool bAutoGenerateNormals);

    /// <summary>
    /// Initiates custom drawable draw context.
    /// </summary>
    /// <param name="gdiDrawObject">windows GDI drawing object</param>
    /// <param name="position">output origin</param>
    /// <param name="u">normalized screen aligned horizontal axis</param> 
    /// <param name="v">normalized screen aligned vertical axis</param>
    /// <returns>true if successful</returns>
    public abstract bool OwnerDraw(GdiDrawObject gdiDrawObject,
        Point3d position,
        Vector3d u, Vector3d v);

    /// <summary>
    /// Draws a polygon.
    /// </summary>
    /// <param name="points">Polygon points</param>
    /// <returns>true if successful</returns>
    public abstract bool Polygon(Point3dCollection points);

    /// <summary>
    /// Draws a polyline.
    /// </summary>
    /// <param name="points">Polyline points</param>
    /// <param name="normal">normal to polyline plane</param>
    /// <param name="subEntityMarker">entity identifier for selection</param>
    /// <returns>true if successful</returns>
    public abstract bool Polyline(Point3dCollection points,
        Vector3d normal,
        System.IntPtr subEntityMarker);

    /// <summary>
    /// Draws segments of a polyline.
    /// </summary>
    /// <param name="value">polyline</param>
    /// <param name="fromIndex">start line segment index</param>
    /// <param name="segments">count of segments to draw</param>
    /// <returns>true if successful</returns>
    public abstract bool Polyline(Teigha.DatabaseServices.Polyline value, int fromIndex, int segments);

    /// <summary>
    /// Draws a generalized polyline.
    /// </summary>
    /// <param name="polylineObj">Generalized polyline</param>
    /// <returns>true if successful</returns>
    public abstract bool Polyline(Polyline polylineObj);
    /// <summary>
    /// Draws a polypoint.
    /// </summary>
    /// <param name="points">Point coordinates</param>
    /// <param name="colors">Points colors</param>
    /// <param name="transparency">Point transparencies</param>
    /// <param name="normals">Point normals</param>
    /// <param name="subentityMarkers">Point subentities</param>
    /// <param name="pointSize">Point size</param>
    /// <returns>true if successful</returns>
    public abstract bool Polypoint(Point3dCollection points, EntityColorCollection colors, 
                                     TransparencyCollection transparency, Vector3dCollection normals,
                                     IntPtrCollection subentityMarkers, int pointSize);

    /// <param name="points">Point coordinates.</param>
    /// <param name="colors">Points colors</param>
    /// <param name="normals">Point normals</param>
    /// <param name="subentityMarkers">Point subentities</param>
    /// <returns>true if successful</returns>
    /// <remarks>Draws polypoint colored with specified color.</remarks>
    public abstract bool Polypoint(Point3dCollection points, EntityColorCollection colors, 
                                     Vector3dCollection normals, IntPtrCollection subentityMarkers);

    /// <param name="points">Point coordinates</param>
    /// <param name="normals">Point normals</param>
    /// <param name="subentityMarkers">Point subentities</param>
    /// <returns>true if successful</returns>
    /// <remarks>Draws polypoint.</remarks>
    public abstract bool Polypoint(Point3dCollection points, 
                                     Vector3dCollection normals, IntPtrCollection subentityMarkers);

    public abstract bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, 
                                       UInt32Collection numPolygonPoints, Point3dCollection polygonPoints,
                                       EntityColorCollection outlineColors, LinetypeCollection outlineTypes,
                                       EntityColorCollection fillColors, TransparencyCollection fillOpacities);

    public abstract bool PolyPolyline(PolylineCollection polylineCollection);

    /// <summary>
    /// Pop last clip boundary.
    /// </summary>
    public abstract void PopClipBoundary();

    /// <summary>
    /// Pops the last model transform.
    /// </summary>
    public abstract bool PopModelTransform();

    /// <summary>
    /// Push clip boundary.
    /// </summary>
    /// <param name="boundary">Clip boundary</param>
    /// <returns>true if successful</returns>
    public abstract bool PushClipBoundary(ClipBoundary boundary);

    /// <summary>
    /// Pushes an orthonormalized view-dependent model transform onto the stack.
    /// </summary>
    /// <param name="normal">represents the vector that is to be transformed toward the screen</param>
    /// <returns>true if successful</returns>
    public abstract bool PushModelTransform(Vector3d normal);

    /// <summary>
    /// Pushes a custom 4x4 model transform matrix onto the stack.
    /// </summary>
    /// <param name="matrix">is a transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</param>
    /// <returns>true if successful</returns>
    public abstract bool PushModelTransform(Matrix3d matrix);

    /// <summary>
    /// Pushes an orientation-specific transform onto the stack.
    /// </summary>
    /// <param name="behavior">the directionality of the transform</param>
    /// <returns>transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</returns>
    public abstract Matrix3d PushOrientationTransform(OrientationBehavior behavior);
    /// <summary>
    /// Pushes a position-specific transform onto the stack.
    /// </summary>
    /// <param name="behavior">the position behavior of the transform</param>
    /// <param name="offset">position offset</param>
    /// <returns>transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</returns>
    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset);
    /// <summary>
    /// Pushes a position-specific transform onto the stack.
    /// </summary>
    /// <param name="behavior">the position behavior of the transform</param>
    /// <param name="offset">position offset</param>
    /// <returns>transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</returns>
    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset);

    /// <summary>
    /// Pushes a non-uniform scaler-only transform onto the stack.
    /// </summary>
    /// <param name="behavior">the directionality of the scaling operation</param>
    /// <param name="extents">represents the original extents with the desired scale</param>
    /// <returns>transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</returns>
    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents);
    /// <summary>
    /// Pushes a non-uniform scaler-only transform onto the stack.
    /// </summary>
    /// <param name="behavior">the directionality of the scaling operation</param>
    /// <param name="extents">represents the original extents with the desired scale</param>
    /// <returns>transformation matrix that is to be applied to all
    /// subsequent entities until the next call to popModelTransform()</returns>
    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents);

    /// <summary>
    /// Draws ray.
    /// </summary>
    /// <param name="point1">First point</param>
    /// <param name="point2">Second point</param>
    /// <returns>true if successful</returns>
    public abstract bool Ray(Point3d point1, Point3d point2);

    /// <summary>
    /// Draws a row of dots.
    /// </summary>
    /// <param name="count">is the number of dots</param>
    /// <param name="start">is the offset to the first dot</param>
    /// <param name="step">is the addition to the offset for each successive dot</param>
    /// <returns>true if successful</returns>
    public abstract bool RowOfDots(int count, Point3d start, Vector3d step);

    /// <summary>
    /// Draws a list of faces.
    /// Each facelist element defines the number of edges, followed by the point indices for the face
    /// </summary>
    /// <param name="points">Array of vertex points</param>
    /// <param name="faces">Facelist defines the faces</param>
    /// <param name="edgeData">Edge flag information for each vertex</param>
    /// <param name="faceData">Face flag information for each vertex</param>
    /// <param name="vertexData">NULL or color-and-normals for each vertex</param>
    /// <param name="bAutoGenerateNormals">If should be generated automatically</param>
    /// <returns>true if successful</returns>
    public abstract bool Shell(Point3dCollection points,
        IntegerCollection faces,
        EdgeData edgeData,
        FaceData faceData,
        VertexData vertexData,
        bool bAutoGenerateNormals);

    /// <summary>
    /// Draws text.
    /// </summary>
    /// <param name="position">Coordinate</param>
    /// <param name="normal">Text normal</param>
    /// <param name="direction">Text direction</param>
    /// <param name="height">Height of text</param>
    /// <param name="width">Text width</param>
    /// <param name="oblique">Text oblique</param>
    /// <param name="message">Text message</param>
    /// <returns>true if successful</returns>
    public abstract bool Text(Point3d position,
        Vector3d normal,
        Vector3d direction,
        double height,
        double width,
        double oblique,
        string message);

    /// <summary>
    /// Draws aligned text.
    /// </summary>
    /// <param name="position">Coordinate</param>
    /// <param name="normal">Text normal</param>
    /// <param name="direction">Text direction</param>
    /// <param name="message">Text messsage</param>
    /// <param name="raw">Raw bool</param>
    /// <param name="textStyle">Defines attributes of the Teigha::GiTextStyle</param>
    /// <returns>true if successful</returns>
    public abstract bool Text(Point3d position,
        Vector3d normal,
        Vector3d direction,
        string message,
        bool raw,
        TextStyle textStyle);

    /// <summary>
    /// Draws line.
    /// </summary>
    /// <param name="startPoint">Start point</param>
    /// <param name="endPoint">End point</param>
    /// <returns>true if successful</returns>
    public abstract bool WorldLine(Point3d startPoint, Point3d endPoint);

    /// <summary>
    /// Draws an xline.
    /// </summary>
    /// <param name="point1">First point</param>
    /// <param name="point2">Second point</param>
    /// <returns>true if successful</returns>
    public abstract bool Xline(Point3d point1, Point3d point2);
  }

  #endregion
}
