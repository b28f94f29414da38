/*
 * Wraps a native text style record and packs two of its native boolean settings into one flag
 * byte. The getter builds the byte from the shape-file and vertical queries, and the setter splits
 * a byte back into both setter calls.
 */
using System;
using Teigha.Runtime;
using Teigha.GraphicsInterface;


namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTextStyleTableRecord")]
  public class TextStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbTextStyleTableRecord* GetImpObj()
    {
      return (OdDbTextStyleTableRecord*)UnmanagedObject.ToPointer();
    }

    #region Constructors
    protected internal TextStyleTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
    #endregion

    /// <summary>
    /// Only the values 2 and 4 take part. Shape file alone reads 2, vertical alone reads 4, both
    /// read 6 and neither reads 0. On set, 6 gives (6&amp;2)&gt;&gt;1 = 1 and (6&amp;4)&gt;&gt;2 =
    /// 1, so both become true; all other bits are ignored.
    /// </summary>
    public unsafe byte FlagBits
    {
      get
      {
        byte rv = 0;

        if (OdDbTextStyleTableRecordWrapper.odrxDbTextStyleTableRecord_shapeFile(GetImpObj()))
          rv = 2; // bit 2 is set if SHAPE FILE vs. FONT file

        if (OdDbTextStyleTableRecordWrapper.odrxDbTextStyleTableRecord_isVertical(GetImpObj()))
          rv |= 4; // bit 3 is set if vertical

        return rv;
      }
      set
      {
        bool bShapeFile = ((value & 2) >> 1) == 1;
        OdDbTextStyleTableRecordWrapper.odrxDbTextStyleTableRecord_setShapeFile(GetImpObj(), bShapeFile);

        bool bVertical  = ((value & 4) >> 2) == 1;
        OdDbTextStyleTableRecordWrapper.odrxDbTextStyleTableRecord_setIsVertical( GetImpObj(), bVertical );
      }
    }
  }
}
