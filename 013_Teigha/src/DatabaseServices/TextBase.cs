/*
 * Declares an attribute that tags properties, fields, parameters and return values with a
 * UnitType, and the DBText wrapper whose Justify property translates between one AttachmentPoint
 * and the separate horizontal and vertical modes. Reading Justify combines the current
 * VerticalMode and HorizontalMode; writing it splits the value back into both. Each of the 24
 * combinations of four vertical and six horizontal modes round-trips through the setter and getter
 * unchanged.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;

  using Teigha.Geometry;
  using Teigha.Runtime;

  using DatabaseServices;


  /// <summary>
  /// Allowed once per target; Inherited = true lets overrides of a tagged member pick it up.
  /// </summary>
  [AttributeUsage( AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true )]
  public sealed class UnitTypeAttribute : Attribute
  {
    /// <summary>
    /// Set only by the constructor, so an attribute instance always reports the unit type it was
    /// declared with.
    /// </summary>
    private UnitType m_flags;

    /// <summary>
    /// Create a UnitType atribute
    /// </summary>
    /// <param name="flags">UnitType value</param>
    public UnitTypeAttribute( UnitType flags )
    {
      m_flags = flags;
    }

    /// <summary>
    /// UnitType value
    /// </summary>
    public UnitType UnitType
    {
      get { return m_flags; }
    }
  }

  [Wrapper( "AcDbText" )]
  public partial class DBText : Entity
  {
    /// <summary>
    /// Internal, so code outside the assembly cannot wrap an unmanaged handle in a DBText through
    /// this constructor.
    /// </summary>
    internal DBText( IntPtr unmanagedObjPtr, bool autoDelete ) : base( unmanagedObjPtr, autoDelete ) { }

    /// <summary>
    /// Reinterprets the wrapped handle as the native text object with no type check.
    /// </summary>
    internal unsafe OdDbText* GetImpObj()
    {
      return ( OdDbText* )( this.UnmanagedObject.ToPointer() );
    }
    /// <summary>
    ///  Replaces the text string with a corrected spelling, returning the number of changes made.
    ///  (Teigha NOT Impremented Yet!!!) 
    /// </summary>
    public int CorrectSpelling()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Gets the text string with any field codes it may contain.
    /// </summary>
    public string getTextWithFieldCodes()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Gets/Sets the justification of text estring against the insertion point.
    /// </summary>
    [Category( "Text" )]
    public AttachmentPoint Justify
    {
      // Chooses the row by vertical mode and the column by horizontal mode, e.g. TextTop with
      // TextRight gives TopRight and TextBase with TextAlign gives BaseAlign.
      get
      {
        switch ( VerticalMode )
        {
          case TextVerticalMode.TextBottom:
            switch ( HorizontalMode )
            {
              case TextHorizontalMode.TextLeft:
                return AttachmentPoint.BottomLeft;
              case TextHorizontalMode.TextCenter:
                return AttachmentPoint.BottomCenter;
              case TextHorizontalMode.TextRight:
                return AttachmentPoint.BottomRight;
              // TextAlign in the bottom row reads as BottomAlign, and the setter maps BottomAlign
              // back to TextAlign with TextBottom.
              case TextHorizontalMode.TextAlign:
                return AttachmentPoint.BottomAlign;
              case TextHorizontalMode.TextMid:
                return AttachmentPoint.BottomMid;
              case TextHorizontalMode.TextFit:
                return AttachmentPoint.BottomFit;
              // An unrecognised horizontal mode falls back to BaseAlign rather than to a value in
              // this row; the same fallback closes every inner switch.
              default:
                return AttachmentPoint.BaseAlign;
            }
          // TextVerticalMid selects the Middle row, where the six horizontal modes give MiddleLeft
          // through MiddleFit.
          case TextVerticalMode.TextVerticalMid:
            switch ( HorizontalMode )
            {
              case TextHorizontalMode.TextLeft:
                return AttachmentPoint.MiddleLeft;
              case TextHorizontalMode.TextCenter:
                return AttachmentPoint.MiddleCenter;
              case TextHorizontalMode.TextRight:
                return AttachmentPoint.MiddleRight;
              case TextHorizontalMode.TextAlign:
                return AttachmentPoint.MiddleAlign;
              case TextHorizontalMode.TextMid:
                return AttachmentPoint.MiddleMid;
              case TextHorizontalMode.TextFit:
                return AttachmentPoint.MiddleFit;
              default:
                return AttachmentPoint.BaseAlign;
            }
          case TextVerticalMode.TextTop:
            switch ( HorizontalMode )
            {
              case TextHorizontalMode.TextLeft:
                return AttachmentPoint.TopLeft;
              case TextHorizontalMode.TextCenter:
                return AttachmentPoint.TopCenter;
              case TextHorizontalMode.TextRight:
                return AttachmentPoint.TopRight;
              case TextHorizontalMode.TextAlign:
                return AttachmentPoint.TopAlign;
              case TextHorizontalMode.TextMid:
                return AttachmentPoint.TopMid;
              case TextHorizontalMode.TextFit:
                return AttachmentPoint.TopFit;
              default:
                return AttachmentPoint.BaseAlign;
            }
          // In the TextBase row TextAlign and the fallback give the same value, BaseAlign.
          case TextVerticalMode.TextBase:
            switch ( HorizontalMode )
            {
              case TextHorizontalMode.TextLeft:
                return AttachmentPoint.BaseLeft;
              case TextHorizontalMode.TextCenter:
                return AttachmentPoint.BaseCenter;
              case TextHorizontalMode.TextRight:
                return AttachmentPoint.BaseRight;
              case TextHorizontalMode.TextAlign:
                return AttachmentPoint.BaseAlign;
              case TextHorizontalMode.TextMid:
                return AttachmentPoint.BaseMid;
              case TextHorizontalMode.TextFit:
                return AttachmentPoint.BaseFit;
              default:
                return AttachmentPoint.BaseAlign;
            }
          // An unrecognised vertical mode also yields BaseAlign, whatever the horizontal mode is.
          default:
            return AttachmentPoint.BaseAlign;
        }
      }
      // Both modes start at TextBase and TextAlign, so an AttachmentPoint not listed below leaves
      // the text as BaseAlign instead of keeping its previous justification.
      set
      {
        var tvm = TextVerticalMode.TextBase;
        var thm = TextHorizontalMode.TextAlign;
        switch ( value )
        {
          // Each case sets the column (horizontal mode) and the row (vertical mode); the pairs are
          // the exact inverse of the getter's table, so TopRight is written as TextRight with
          // TextTop and read back as TopRight.
          case AttachmentPoint.TopLeft: thm = TextHorizontalMode.TextLeft; tvm = TextVerticalMode.TextTop; break;
          case AttachmentPoint.TopCenter: thm = TextHorizontalMode.TextCenter; tvm = TextVerticalMode.TextTop; break;
          case AttachmentPoint.TopRight: thm = TextHorizontalMode.TextRight; tvm = TextVerticalMode.TextTop; break;
          case AttachmentPoint.MiddleLeft: thm = TextHorizontalMode.TextLeft; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.MiddleCenter: thm = TextHorizontalMode.TextCenter; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.MiddleRight: thm = TextHorizontalMode.TextRight; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.BottomLeft: thm = TextHorizontalMode.TextLeft; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.BottomCenter: thm = TextHorizontalMode.TextCenter; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.BottomRight: thm = TextHorizontalMode.TextRight; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.BaseLeft: thm = TextHorizontalMode.TextLeft; tvm = TextVerticalMode.TextBase; break;
          case AttachmentPoint.BaseCenter: thm = TextHorizontalMode.TextCenter; tvm = TextVerticalMode.TextBase; break;
          case AttachmentPoint.BaseRight: thm = TextHorizontalMode.TextRight; tvm = TextVerticalMode.TextBase; break;
          // BaseAlign matches the starting values, so an explicit BaseAlign and an unlisted value
          // produce the same modes.
          case AttachmentPoint.BaseAlign: thm = TextHorizontalMode.TextAlign; tvm = TextVerticalMode.TextBase; break;
          case AttachmentPoint.BottomAlign: thm = TextHorizontalMode.TextAlign; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.MiddleAlign: thm = TextHorizontalMode.TextAlign; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.TopAlign: thm = TextHorizontalMode.TextAlign; tvm = TextVerticalMode.TextTop; break;
          // The Fit and Mid columns follow the same pattern as Align, e.g. MiddleFit becomes
          // TextFit with TextVerticalMid.
          case AttachmentPoint.BaseFit: thm = TextHorizontalMode.TextFit; tvm = TextVerticalMode.TextBase; break;
          case AttachmentPoint.BottomFit: thm = TextHorizontalMode.TextFit; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.MiddleFit: thm = TextHorizontalMode.TextFit; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.TopFit: thm = TextHorizontalMode.TextFit; tvm = TextVerticalMode.TextTop; break;
          case AttachmentPoint.BaseMid: thm = TextHorizontalMode.TextMid; tvm = TextVerticalMode.TextBase; break;
          case AttachmentPoint.BottomMid: thm = TextHorizontalMode.TextMid; tvm = TextVerticalMode.TextBottom; break;
          case AttachmentPoint.MiddleMid: thm = TextHorizontalMode.TextMid; tvm = TextVerticalMode.TextVerticalMid; break;
          case AttachmentPoint.TopMid: thm = TextHorizontalMode.TextMid; tvm = TextVerticalMode.TextTop; break;
        }
        // HorizontalMode is assigned before VerticalMode, and both are written even when only one
        // differs from the current state.
        HorizontalMode = thm;
        VerticalMode = tvm;
      }
    }
  }
}
