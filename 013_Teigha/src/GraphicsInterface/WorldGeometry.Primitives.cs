/*
 * Forwards drawing requests to a native world-geometry object: every primitive passes the pointer
 * from GetImpObj() and its arguments unchanged to one NativeMethods entry, and returns that call's
 * bool as is. Overloads are told apart on the native side by a numeric suffix, such as Circle and
 * Circle2. Alongside the primitives sit clip-boundary and model-transform push and pop calls, two
 * read-only transform properties, and SetExtents and StartAttributesSegment, which return nothing.
 * No state is kept in this class between calls.
 */
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  partial class ImpWorldGeometry
  {
    /// <summary>
    /// This overload gives the circle by center, radius and plane normal; the three-point overload
    /// below goes to OdGiWorldGeometry_Circle2 instead.
    /// </summary>
    public sealed override unsafe bool Circle(Point3d center, double radius, Vector3d normal)
    {
      return NativeMethods.OdGiWorldGeometry_Circle(GetImpObj(), center, radius, normal);
    }

    public sealed override unsafe bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint)
    {
      return NativeMethods.OdGiWorldGeometry_Circle2(GetImpObj(), firstPoint, secondPoint, thirdPoint);
    }

    /// <summary>
    /// The center-and-vector form of the arc; the three-point form below maps to CircularArc2.
    /// arcType is passed through unchanged in both.
    /// </summary>
    public sealed override unsafe bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType)
    {
      return NativeMethods.OdGiWorldGeometry_CircularArc(GetImpObj(), center, radius, normal, startVector, sweepAngle, arcType);
    }

    public sealed override unsafe bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType)
    {
      return NativeMethods.OdGiWorldGeometry_CircularArc2(GetImpObj(), start, point, endingPoint, arcType);
    }

    public sealed override unsafe bool Draw(Drawable value)
    {
      return NativeMethods.OdGiWorldGeometry_Draw(GetImpObj(), value);
    }

    /// <summary>
    /// The three angle arguments and both axis lengths are forwarded as given, with no unit
    /// conversion on the managed side.
    /// </summary>
    public sealed override unsafe bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType)
    {
      return NativeMethods.OdGiWorldGeometry_EllipticalArc(GetImpObj(), center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads, tiltDegreeInRads, arType);
    }

    /// <summary>
    /// The overload with a TransparencyMode maps to Image; the one without maps to Image2, so the
    /// mode used in that case is chosen natively.
    /// </summary>
    public sealed override unsafe bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode)
    {
      return NativeMethods.OdGiWorldGeometry_Image(GetImpObj(), imageSource, position, u, v, transparencyMode);
    }

    public sealed override unsafe bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v)
    {
      return NativeMethods.OdGiWorldGeometry_Image2(GetImpObj(), imageSource, position, u, v);
    }

    /// <summary>
    /// Any relation between rows, columns and the number of points is left to the native call;
    /// nothing is checked here.
    /// </summary>
    public sealed override unsafe bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals)
    {
      return NativeMethods.OdGiWorldGeometry_Mesh(GetImpObj(), rows, columns, points, edgeData, faceData, vertexData, bAutoGenerateNormals);
    }

    public sealed override unsafe bool Polygon(Point3dCollection points)
    {
      return NativeMethods.OdGiWorldGeometry_Polygon(GetImpObj(), points);
    }

    /// <summary>
    /// subEntityMarker is an IntPtr passed as is; the overload below instead takes a whole Polyline
    /// entity and maps to Polyline2.
    /// </summary>
    public sealed override unsafe bool Polyline(Point3dCollection points, Vector3d normal, System.IntPtr subEntityMarker)
    {
      return NativeMethods.OdGiWorldGeometry_Polyline(GetImpObj(), points, normal, subEntityMarker);
    }

    public sealed override unsafe bool Polyline(Polyline polylineObj)
    {
      return NativeMethods.OdGiWorldGeometry_Polyline2(GetImpObj(), polylineObj);
    }

    /// <summary>
    /// The three Polypoint overloads drop data step by step: this one sends colors, transparency
    /// and pointSize, Polypoint2 drops transparency and pointSize, and Polypoint3 also drops
    /// colors.
    /// </summary>
    public sealed override unsafe bool Polypoint(Point3dCollection points, EntityColorCollection colors, TransparencyCollection transparency, Vector3dCollection normals, IntPtrCollection subentityMarkers, int pointSize)
    {
      return NativeMethods.OdGiWorldGeometry_Polypoint(GetImpObj(), points, colors, transparency, normals, subentityMarkers, pointSize);
    }

    public sealed override unsafe bool Polypoint(Point3dCollection points, EntityColorCollection colors, Vector3dCollection normals, IntPtrCollection subentityMarkers)
    {
      return NativeMethods.OdGiWorldGeometry_Polypoint2(GetImpObj(), points, colors, normals, subentityMarkers);
    }

    public sealed override unsafe bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
    {
      return NativeMethods.OdGiWorldGeometry_Polypoint3(GetImpObj(), points, normals, subentityMarkers);
    }

    /// <summary>
    /// The eight collections are forwarded together; how the counts in numPolygonPositions and
    /// numPolygonPoints split the point collections is decided natively.
    /// </summary>
    public sealed override unsafe bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities)
    {
      return NativeMethods.OdGiWorldGeometry_PolyPolygon(GetImpObj(), numPolygonPositions, polygonPositions, numPolygonPoints, polygonPoints, outlineColors, outlineTypes, fillColors, fillOpacities);
    }

    /// <summary>
    /// PopClipBoundary returns nothing, while PopModelTransform below returns the native bool, so
    /// only the transform pop reports a result to the caller.
    /// </summary>
    public sealed override unsafe void PopClipBoundary()
    {
      NativeMethods.OdGiWorldGeometry_PopClipBoundary(GetImpObj());
    }

    public sealed override unsafe bool PopModelTransform()
    {
      return NativeMethods.OdGiWorldGeometry_PopModelTransform(GetImpObj());
    }

    /// <summary>
    /// This class keeps no count of pushes, so matching each PushClipBoundary or PushModelTransform
    /// with its pop is up to the caller.
    /// </summary>
    public sealed override unsafe bool PushClipBoundary(ClipBoundary boundary)
    {
      return NativeMethods.OdGiWorldGeometry_PushClipBoundary(GetImpObj(), boundary);
    }

    /// <summary>
    /// This overload takes a normal vector and maps to PushModelTransform; the next takes a full
    /// Matrix3d and maps to PushModelTransform2.
    /// </summary>
    public sealed override unsafe bool PushModelTransform(Vector3d normal)
    {
      return NativeMethods.OdGiWorldGeometry_PushModelTransform(GetImpObj(), normal);
    }

    public sealed override unsafe bool PushModelTransform(Matrix3d matrix)
    {
      return NativeMethods.OdGiWorldGeometry_PushModelTransform2(GetImpObj(), matrix);
    }

    public sealed override unsafe bool Ray(Point3d point1, Point3d point2)
    {
      return NativeMethods.OdGiWorldGeometry_Ray(GetImpObj(), point1, point2);
    }

    public sealed override unsafe bool RowOfDots(int count, Point3d start, Vector3d step)
    {
      return NativeMethods.OdGiWorldGeometry_RowOfDots(GetImpObj(), count, start, step);
    }

    public sealed override unsafe bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals)
    {
      return NativeMethods.OdGiWorldGeometry_Shell(GetImpObj(), points, faces, edgeData, faceData, vertexData, bAutoGenerateNormals);
    }

    /// <summary>
    /// The first Text overload takes explicit height, width and oblique; the second takes a
    /// TextStyle and a raw flag and maps to Text2.
    /// </summary>
    public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message)
    {
      return NativeMethods.OdGiWorldGeometry_Text(GetImpObj(), position, normal, direction, height, width, oblique, message);
    }

    public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, bool raw, TextStyle textStyle)
    {
      return NativeMethods.OdGiWorldGeometry_Text2(GetImpObj(), position, normal, direction, message, raw, textStyle);
    }

    public sealed override unsafe bool WorldLine(Point3d startPoint, Point3d endPoint)
    {
      return NativeMethods.OdGiWorldGeometry_WorldLine(GetImpObj(), startPoint, endPoint);
    }

    public sealed override unsafe bool Xline(Point3d point1, Point3d point2)
    {
      return NativeMethods.OdGiWorldGeometry_Xline(GetImpObj(), point1, point2);
    }

    /// <summary>
    /// Both transforms are read from the native object on each get; neither is stored here, and
    /// neither has a setter.
    /// </summary>
    public sealed override unsafe Matrix3d ModelToWorldTransform
    {
      get { return NativeMethods.OdGiWorldGeometry_getModelToWorldTransform(GetImpObj()); }
    }

    public sealed override unsafe Matrix3d WorldToModelTransform
    {
      get { return NativeMethods.OdGiWorldGeometry_getWorldToModelTransform(GetImpObj()); }
    }

    /// <summary>
    /// SetExtents and StartAttributesSegment return nothing, so no outcome reaches the caller
    /// through a return value.
    /// </summary>
    public sealed override unsafe void SetExtents(Extents3d extents)
    {
      NativeMethods.OdGiWorldGeometry_SetExtents(GetImpObj(), extents);
    }

    public sealed override unsafe void StartAttributesSegment()
    {
      NativeMethods.OdGiWorldGeometry_StartAttributesSegment(GetImpObj());
    }
  }
}
