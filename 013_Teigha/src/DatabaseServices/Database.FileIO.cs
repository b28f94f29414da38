/*
 * Creates databases and reads and writes drawing files through the native database. It also
 * creates dimension style records and packs bitmaps into device-independent bitmap memory for
 * native calls.
 */
using System;
using System.IO;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class Database
  {
    /// <summary>
    /// Wraps a new native database with autoDelete true.
    /// </summary>
    public unsafe Database()
      : this((IntPtr)TD_Db.odDbDatabase_new(), true)
    {
    }

    public unsafe ObjectId BlockTableId
    {
      get { return new ObjectId(TD_Db.odDbDatabase_getBlockTableId(GetImpObj())); }
    }

    public unsafe ObjectId CurrentSpaceId
    {
      get { return new ObjectId(TD_Db.odDbDatabase_getActiveLayoutBTRId(GetImpObj())); }
    }

    public unsafe void ReadDwgFile(String fileName, FileShare fileSharing, bool allowCPConversion, String password, bool partialLoad)
    {
      // FileShare here, and FileOpenMode in the next overload, both arrive as an int in the same
      // native argument.
      TD_Db.odDbDatabase_readFile(GetImpObj(), fileName, (int)fileSharing, allowCPConversion, password, partialLoad);
    }

    public unsafe void ReadDwgFile(String fileName, FileOpenMode mode, bool allowCPConversion, String password, bool partialLoad)
    {
      TD_Db.odDbDatabase_readFile(GetImpObj(), fileName, (int)mode, allowCPConversion, password, partialLoad);
    }

    public unsafe void SaveAs(StreamBuf fileBuf, SaveType fileType, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
    {
      TD_Db.odDbDatabase_writeStream(GetImpObj(), fileBuf.GetImpObj(), (int)fileType, (int)version, saveThumbnailImage, dxfPrecision);
    }

    public unsafe void SaveAs(string fileName, SaveType fileType, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
    {
      TD_Db.odDbDatabase_writeFile(GetImpObj(), fileName, (int)fileType, (int)version, saveThumbnailImage, dxfPrecision);
    }
  }

  public partial class DimStyleTableRecord
  {
    public unsafe DimStyleTableRecord()
      : base((IntPtr)TD_Db.odDbDimStyleTableRecord_createObject(), true)
    {
    }
  }

  /// <summary>
  /// Converts managed values to the memory layouts the native layer takes.
  /// </summary>
  internal static class Marshaler
  {
    /// <summary>
    /// Packs a bitmap as a device-independent bitmap (BITMAPINFOHEADER followed by 32-bit
    /// bottom-up BGRA rows) in memory from Marshal.AllocHGlobal, which the caller frees.
    /// </summary>
    internal static unsafe IntPtr BitmapToBitmapInfo(System.Drawing.Bitmap bitmap, out int size)
    {
      int width = bitmap.Width, height = bitmap.Height;
      // The header takes 40 bytes and each pixel 4, so a 2x3 bitmap needs 40 + 24 = 64 bytes.
      size = 40 + width * height * 4;
      IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
      int* header = (int*)buffer.ToPointer();
      header[0] = 40;            // biSize
      header[1] = width;         // biWidth
      header[2] = height;        // biHeight (positive: bottom-up)
      // Little-endian order puts biPlanes = 1 in the low 16 bits at byte 12 and biBitCount = 32 at
      // byte 14.
      header[3] = 1 | (32 << 16); // biPlanes, biBitCount
      for (int i = 4; i < 10; i++)
        header[i] = 0;           // biCompression (BI_RGB), biSizeImage, resolutions, colors
      // Pixels start at int 10, which is byte 40, right after the header.
      uint* pixels = (uint*)(header + 10);
      for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++)
          pixels[(height - 1 - y) * width + x] = (uint)bitmap.GetPixel(x, y).ToArgb();
      return buffer;
    }
  }
}
