using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.TD.TDMgmtWrapper;

namespace Teigha.GraphicsInterface
{
  #region Final abstract classes
  [Wrapper("OdGiViewportGeometry")]
  public
  abstract class ViewportGeometry : Geometry
  {
    protected ViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    internal unsafe OdGiViewportGeometry* GetImpObj()
    {
      return (OdGiViewportGeometry*)UnmanagedObject.ToPointer();
    }

    public abstract bool DeviceContextPolygon(Point3dCollection points);

    public abstract bool DeviceContextPolyline(Point3dCollection points);
    /// <summary>
    /// Draws raster image in destination device coordinates placing origin bottom left.
    /// </summary>
    /// <param name="origin">Destination DC coordinates of origin bottom, left corner point of image</param>
    /// <param name="u">Destination DC u vector - mapped on X axis of the image</param>
    /// <param name="v">Destination DC v vector - mapped on Y axis of the image</param>
    /// <param name="pixel">Pixel width and height in destination DC coordinates</param>
    /// <param name="entityId">Entity ID of the image for selection purposes</param>
    /// <param name="imageOrg">Denotes the origin of the image as graphics device memory</param>
    /// <param name="imageWidth">Width of image is amount of pixels</param>
    /// <param name="imageHeight">Height of image is amount of pixels</param>
    /// <param name="imageColorDepth">Aplication supported bits per pixel</param>
    /// <param name="transparency">Denotes transparent image or not tranparent</param>
    /// <param name="source">Denotes the original image source as stored in drawing file</param>
    /// <param name="unRotated">Denotes the actual unrotated orientation of image</param>
    /// <param name="originalImage">Denotes the original image orientation stored in host's memory
    /// i.e. params imageWidth and imageHeight are meaningful only for kImageOrgTopLeft</param>
    /// <param name="unRotatedPixel">Denotes the pixel width and height if image not rotated</param>
    /// <param name="unRotatedImageWidth">Denotes the not rotated image width (amount of pixels)</param>
    /// <param name="unRotatedImageHeight">Denotes the not rotated image height (amount of pixels)</param>
    public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v,
        Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg,
        int imageWidth, int imageHeight, short imageColorDepth,
        [MarshalAs(UnmanagedType.U1)] bool transparency, ImageSource source,

        Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel,
        int unRotatedImageWidth, int unRotatedImageHeight);

    public abstract bool PolygonEye(Point3dCollection points);

    public abstract bool PolylineEye(Point3dCollection points);
  }

  internal class ImpViewportGeometry : ViewportGeometry
  {
    public ImpViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v,
      Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth,
      [MarshalAs(UnmanagedType.U1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage,
      Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
    {
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool PolyPolyline(PolylineCollection polylineCollection)
    {
      for (int polylineCollectionInd = 0; polylineCollectionInd < polylineCollection.Count; ++polylineCollectionInd)
        this.Polyline(polylineCollection[polylineCollectionInd]);
      return true;
    }

    public sealed override Teigha.Geometry.Matrix3d PushOrientationTransform(OrientationBehavior behavior)
    {
      return new Matrix3d();
    }
    public sealed override Teigha.Geometry.Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset)
    {
      return new Matrix3d();
    }
    public sealed override Teigha.Geometry.Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset)
    {
      return new Matrix3d();
    }
    public sealed override Teigha.Geometry.Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents)
    {
      return new Matrix3d();
    }
    public sealed override Teigha.Geometry.Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents)
    {
      return new Matrix3d();
    }

  }
  #endregion
}
