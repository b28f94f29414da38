/*
 * Declares managed value types for rectangle corners, hatch pattern lines and gradient stops, plus
 * thin wrappers over native entities. Each wrapper class reinterprets its UnmanagedObject handle
 * through GetImpObj and forwards property reads and writes straight to the native object, so every
 * access needs that handle to still be live. The value types only store what their constructors
 * receive and hand it back through getters. None of them validates or normalizes input.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  #region Structures
  public struct Rectangle3d
  {
    internal Teigha.Geometry.Point3d m_ll;
    internal Teigha.Geometry.Point3d m_lr;
    internal Teigha.Geometry.Point3d m_ul;
    internal Teigha.Geometry.Point3d m_ur;

    /// <summary>
    /// Arguments arrive in upper-left, upper-right, lower-left, lower-right order, which differs
    /// from the field declaration order. Each argument goes to its matching corner field.
    /// </summary>
    public Rectangle3d( Teigha.Geometry.Point3d upperLeft, Teigha.Geometry.Point3d upperRight, Teigha.Geometry.Point3d lowerLeft,
                        Teigha.Geometry.Point3d lowerRight )
    {
      m_ul = upperLeft;
      m_ur = upperRight;
      m_ll = lowerLeft;
      m_lr = lowerRight;
    }

    public string ToString(System.IFormatProvider provider)
    {
      // Joins the four corners with no separator in upper-left, upper-right, lower-left,
      // lower-right order. Each corner is formatted with a null format string and the given
      // provider.
      return m_ul.ToString(null, provider) + m_ur.ToString(null, provider) +
        m_ll.ToString(null, provider) + m_lr.ToString(null, provider);
    }
    public override string ToString()
    {
      return ToString(null);
    }

    public Teigha.Geometry.Point3d LowerLeft
    {
      get
      {
        return m_ll;
      }
    }

    public Teigha.Geometry.Point3d LowerRight
    {
      get
      {
        return m_lr;
      }
    }

    public Teigha.Geometry.Point3d UpperLeft
    {
      get
      {
        return m_ul;
      }
    }

    public Teigha.Geometry.Point3d UpperRight
    {
      get
      {
        return m_ur;
      }
    }
  }
  #endregion Structures
}

namespace Teigha.DatabaseServices
{
  #region OdDbOle2Frame
  [Teigha.Runtime.Wrapper("AcDbOle2Frame")]
  [System.ComponentModel.TypeDescriptionProvider(
    "Teigha.ComponentModel.TypeDescriptionProvider`1[" +
    "[Teigha.DatabaseServices.Ole2Frame, " + "TD_Mgd" + "]], " + "TD_Mgd"
  )]
  public partial class Ole2Frame : Entity
  {
    internal unsafe OdDbOle2Frame* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbOle2Frame*)o.ToPointer();
    }

    internal Ole2Frame(IntPtr unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe byte AutoOutputQuality
    {
      get
      {
        // Maps the native flag to a byte: true reads as 1 and false as 0.
        return (byte)(GetImpObj()->autoOutputQuality() ? 1 : 0);
      }
      set
      {
        // Any nonzero byte turns the flag on, so writing 5 and reading it back yields 1.
        GetImpObj()->setAutoOutputQuality(value != 0);
      }
    }

    /// <summary>
    /// Numeric values start at 1, so zero, the default for an uninitialized ItemType, has no named
    /// member.
    /// </summary>
    public enum ItemType
    {
      Link = 1,
      Embedded = 2,
      Static = 3
    }
  }
  #endregion

  #region OdDbAttributeDefinition
  [Teigha.Runtime.Wrapper("AcDbAttributeDefinition")]
  public partial class AttributeDefinition : DBText
  {
    internal AttributeDefinition(IntPtr unmanagedObjPtr, Boolean autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbAttributeDefinition* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbAttributeDefinition*)o.ToPointer();
    }

    [System.ComponentModel.Category("Misc")]
    public unsafe bool Constant
    {
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // Constant has only a setter here, and the value goes straight to the native object.
        GetImpObj()->setConstant(value);
      }
    }

    [System.ComponentModel.Category("Misc")]
    public unsafe int FieldLength
    {
      get
      {
        return GetImpObj()->fieldLength();
      }
      set
      {
        // In the default unchecked context, the cast to ushort keeps only the low 16 bits. So
        // 70000 is stored as 4464, and -1 becomes 65535.
        GetImpObj()->setFieldLength((ushort)value);
      }
    }

    [System.ComponentModel.Category("Misc")]
    public unsafe bool Invisible
    {
      // The U1 marshalling attributes on these boolean accessors declare a one-byte boolean
      // representation for interop.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return GetImpObj()->isInvisible();
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->setInvisible(value);
      }
    }

    public unsafe bool IsMTextAttributeDefinition
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Read-only: the native object reports whether the definition holds multi-line text, and
        // this wrapper gives no way to set it.
        return GetImpObj()->isMTextAttributeDefinition();
      }
    }

    [System.ComponentModel.Category("Geometry")]
    public unsafe bool LockPositionInBlock
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return GetImpObj()->lockPositionInBlock();
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->setLockPositionInBlock(value);
      }
    }

    [System.ComponentModel.Category("Misc")]
    public unsafe bool Preset
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return GetImpObj()->isPreset();
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->setPreset(value);
      }
    }

    [System.ComponentModel.Category("Misc")]
    public unsafe bool Verifiable
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return GetImpObj()->isVerifiable();
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        GetImpObj()->setVerifiable(value);
      }
    }
  }
  #endregion

  #region OdDbBlockBegin
  [Teigha.Runtime.Wrapper("AcDbBlockBegin")]
  public sealed partial class BlockBegin : Entity
  {
    /// <summary>
    /// BlockBegin and BlockEnd add nothing beyond construction; they give native block begin and
    /// end markers distinct sealed entity types.
    /// </summary>
    internal BlockBegin(IntPtr unmanagedObjPtr, Boolean autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion

  #region OdDbBlockEnd
  [Teigha.Runtime.Wrapper("AcDbBlockEnd")]
  public sealed partial class BlockEnd : Entity
  {
    internal BlockEnd(IntPtr unmanagedObjPtr, Boolean autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion

  #region Hatch structures
  public struct PatternDefinition
  {
    internal double angle;
    internal double baseX;
    internal double baseY;
    internal double offsetX;
    internal double offsetY;
    internal Teigha.Geometry.DoubleCollection dashes;

    public PatternDefinition(double patternAngle, Teigha.Geometry.Point2d basePoint, Teigha.Geometry.Point2d offsetVector,
                             Teigha.Geometry.DoubleCollection dashOffsets)
    {
      angle = patternAngle;
      // Base point and offset vector are kept as separate x and y doubles, not as Point2d values.
      baseX = basePoint.x;
      baseY = basePoint.y;
      offsetX = offsetVector.x;
      offsetY = offsetVector.y;
      dashes = dashOffsets;
    }

    public double Angle
    {
      get
      {
        return angle;
      }
    }

    public double BaseX
    {
      get
      {
        return baseX;
      }
    }

    public double BaseY
    {
      get
      {
        return baseY;
      }
    }

    public double OffsetX
    {
      get
      {
        return offsetX;
      }
    }

    public double OffsetY
    {
      get
      {
        return offsetY;
      }
    }

    /// <summary>
    /// Returns the dashOffsets argument that was handed to the constructor, unchanged.
    /// </summary>
    public Teigha.Geometry.DoubleCollection GetDashes()
    {
      return dashes;
    }
  }

  public struct GradientColor
  {
    /// <summary>
    /// Pairs a color with a float value. The get_ methods are plain accessors, and no range check
    /// is applied to the value.
    /// </summary>
    internal Teigha.Colors.Color m_color;
    internal float m_value;

    public GradientColor(Teigha.Colors.Color color, float value)
    {
      m_color = color;
      m_value = value;
    }

    public Teigha.Colors.Color get_Color()
    {
      return m_color;
    }

    public float get_Value()
    {
      return m_value;
    }
  }
  #endregion

  #region OdDbHatch
  [Teigha.Runtime.Wrapper("AcDbHatch")]
  public partial class Hatch : Entity
  {
    internal unsafe OdDbHatch* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbHatch*)o.ToPointer();
    }

    internal Hatch(IntPtr unmanagedObjPtr, Boolean autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe void RemoveAssociatedObjectIds()
    {
      // Fetches the native hatch and asks it to drop its associated object ids.
      OdDbHatch* pThis = this.GetImpObj();
      pThis->removeAssociatedObjectIds();
    }
  }
  #endregion
}
