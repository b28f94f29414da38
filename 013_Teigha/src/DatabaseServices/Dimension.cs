/*
 * Exposes a dimension entity's formatting settings as .NET properties, as an abstract wrapper over
 * a native dimension object. Each raw Dim* getter opens a dimension-style record through
 * GetDimstyleData, reads one value from it and disposes the record before returning. The
 * friendlier properties decode those raw values with the private static helpers at the end. Prefix
 * and suffix text is split around a "<>" marker, and zero-suppression settings are read as
 * individual bits of an integer. Each setter reads the current raw value, changes only its own
 * part, and assigns the combined result back, so the other flags or text stored in the same value
 * survive. CenterMarkType is derived from the sign of CenterMarkSize instead of being stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Colors;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
[Wrapper("AcDbDimension")]
[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Dimension>))]
public abstract partial class Dimension : Entity
{
  /// <summary>
  /// Gives direct access to the native dimension by reinterpreting the pointer held in
  /// UnmanagedObject; the pointer is read again on every call rather than cached here.
  /// </summary>
  internal unsafe OdDbDimension* GetImpObj() { return (OdDbDimension*)UnmanagedObject.ToPointer(); }

  /// <summary>
  /// Protected internal, so only derived dimension wrappers and this assembly build a Dimension,
  /// and always around an existing native pointer; both arguments go to Entity unchanged.
  /// </summary>
  protected internal Dimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
  {
  }
  /// <summary>
  /// Read-only and derived from the sign of CenterMarkSize: 0 gives None, a positive size such as
  /// 0.09 gives Mark, and a negative size such as -0.09 gives Line.
  /// </summary>
  public DimensionCenterMarkType CenterMarkType
  {
    [Category("Lines & Arrows")]
    get
    {
      // Read once into a local so both comparisons below test the same value rather than fetching
      // the size twice.
      double centerMarkSize = this.CenterMarkSize;
      if (centerMarkSize == 0)
      {
        return DimensionCenterMarkType.None;
      }
      if (0 < centerMarkSize)
      {
        return DimensionCenterMarkType.Mark;
      }
      // Reached for any negative size, and also for NaN, because every comparison with NaN is
      // false and both tests above fail.
      return DimensionCenterMarkType.Line;
    }
  }

  /// <summary>
  /// Prefix and suffix for alternate units share one string, Dimapost, split at the "&lt;&gt;"
  /// marker; for "A&lt;&gt;B" this returns "A" and AlternateSuffix returns "B".
  /// </summary>
  public virtual string AlternatePrefix
  {
    [Category("Alternate Units")]
    get { return ReadDimensionPrefix(this.Dimapost); }
    // Rebuilds the whole string from the new prefix and the current suffix, so setting "X" on
    // "A<>B" yields "X<>B".
    set { this.Dimapost = WriteDimensionPrefix(this.Dimapost, value); }
  }
  public virtual string AlternateSuffix
  {
    [Category("Alternate Units")]
    get { return ReadDimensionSuffix(this.Dimapost); }
    // Keeps the current prefix and replaces only the text after "<>", so setting "C" on "A<>B"
    // yields "A<>C".
    set { this.Dimapost = WriteDimensionSuffix(this.Dimapost, value); }
  }
  /// <summary>
  /// The four alternate-unit zero flags are packed into Dimaltz; leading and trailing use bits 2
  /// and 3, while feet and inches are read from the two low bits together.
  /// </summary>
  public virtual bool AltSuppressLeadingZeros
  {
    [Category("Alternate Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressLeadingZeros(this.Dimaltz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimaltz = WriteSuppressLeadingZeros(this.Dimaltz, value); }
  }
  public virtual bool AltSuppressTrailingZeros
  {
    [Category("Alternate Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressTrailingZeros(this.Dimaltz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimaltz = WriteSuppressTrailingZeros(this.Dimaltz, value); }
  }
  public virtual bool AltSuppressZeroFeet
  {
    [Category("Alternate Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroFeet(this.Dimaltz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimaltz = WriteSuppressZeroFeet(this.Dimaltz, value); }
  }
  public virtual bool AltSuppressZeroInches
  {
    [Category("Alternate Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroInches(this.Dimaltz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimaltz = WriteSuppressZeroInches(this.Dimaltz, value); }
  }

  /// <summary>
  /// Same decoding as the alternate-unit flags above, but applied to Dimalttz, which holds the
  /// settings for alternate tolerance text.
  /// </summary>
  public virtual bool AltToleranceSuppressLeadingZeros
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressLeadingZeros(this.Dimalttz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimalttz = WriteSuppressLeadingZeros(this.Dimalttz, value); }
  }
  public virtual bool AltToleranceSuppressTrailingZeros
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressTrailingZeros(this.Dimalttz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimalttz = WriteSuppressTrailingZeros(this.Dimalttz, value); }
  }
  public virtual bool AltToleranceSuppressZeroFeet
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroFeet(this.Dimalttz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimalttz = WriteSuppressZeroFeet(this.Dimalttz, value); }
  }
  public virtual bool AltToleranceSuppressZeroInches
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroInches(this.Dimalttz); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimalttz = WriteSuppressZeroInches(this.Dimalttz, value); }
  }

  /// <summary>
  /// Same "&lt;&gt;" split as AlternatePrefix, applied to the primary-unit text in Dimpost; a
  /// Dimpost of "&lt;&gt; mm" gives an empty prefix and the suffix " mm".
  /// </summary>
  public virtual string Prefix
  {
    [Category("Primary Units")]
    get { return ReadDimensionPrefix(this.Dimpost); }
    set { this.Dimpost = WriteDimensionPrefix(this.Dimpost, value); }
  }
  public virtual string Suffix
  {
    [Category("Primary Units")]
    get { return ReadDimensionSuffix(this.Dimpost); }
    set { this.Dimpost = WriteDimensionSuffix(this.Dimpost, value); }
  }
  /// <summary>
  /// Angular zero suppression uses Dimazin, where bit 0 controls leading zeros and bit 1 controls
  /// trailing zeros; these positions differ from the linear flags.
  /// </summary>
  public virtual bool SuppressAngularLeadingZeros
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressAngularLeadingZeros(this.Dimazin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimazin = WriteSuppressAngularLeadingZeros(this.Dimazin, value); }
  }
  public virtual bool SuppressAngularTrailingZeros
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressAngularTrailingZeros(this.Dimazin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimazin = WriteSuppressAngularTrailingZeros(this.Dimazin, value); }
  }
  /// <summary>
  /// Primary linear suppression reads Dimzin; a Dimzin of 12 has bits 2 and 3 set, so both this
  /// property and SuppressTrailingZeros return true.
  /// </summary>
  public virtual bool SuppressLeadingZeros
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressLeadingZeros(this.Dimzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimzin = WriteSuppressLeadingZeros(this.Dimzin, value); }
  }
  public virtual bool SuppressTrailingZeros
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressTrailingZeros(this.Dimzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimzin = WriteSuppressTrailingZeros(this.Dimzin, value); }
  }
  /// <summary>
  /// Feet and inches suppression are not separate bits: both are decoded from the value of the two
  /// low bits of Dimzin, as traced at ReadSuppressZeroFeet.
  /// </summary>
  public virtual bool SuppressZeroFeet
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroFeet(this.Dimzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimzin = WriteSuppressZeroFeet(this.Dimzin, value); }
  }
  public virtual bool SuppressZeroInches
  {
    [Category("Primary Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroInches(this.Dimzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimzin = WriteSuppressZeroInches(this.Dimzin, value); }
  }

  /// <summary>
  /// Tolerance text uses Dimtzin with the same bit layout as Dimzin, so the same read and write
  /// helpers serve both.
  /// </summary>
  public virtual bool ToleranceSuppressLeadingZeros
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressLeadingZeros(this.Dimtzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimtzin = WriteSuppressLeadingZeros(this.Dimtzin, value); }
  }
  public virtual bool ToleranceSuppressTrailingZeros
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressTrailingZeros(this.Dimtzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimtzin = WriteSuppressTrailingZeros(this.Dimtzin, value); }
  }
  public virtual bool ToleranceSuppressZeroFeet
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroFeet(this.Dimtzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimtzin = WriteSuppressZeroFeet(this.Dimtzin, value); }
  }
  public virtual bool ToleranceSuppressZeroInches
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { return ReadSuppressZeroInches(this.Dimtzin); }
    [param: MarshalAs(UnmanagedType.U1)]
    set { this.Dimtzin = WriteSuppressZeroInches(this.Dimtzin, value); }
  }

  /// <summary>
  /// Every raw getter from here on asks GetDimstyleData for a record on each call and disposes it
  /// with using, so reading many properties in a row repeats that work once per property.
  /// </summary>
  public virtual int Dimadec
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimadec; } }
  }
  public virtual bool Dimalt
  {
    [Category("Alternate Units")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimalt; } }
  }
  public virtual int Dimaltd
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaltd; } }
  }
  /// <summary>
  /// UnitType attributes mark how a value is measured; Dimaltf is a plain factor, while Dimaltrnd
  /// is tagged as a distance.
  /// </summary>
  [UnitType(UnitType.Unitless)]
  public virtual double Dimaltf
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaltf; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimaltrnd
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaltrnd; } }
  }
  public virtual int Dimalttd
  {
    [Category("Tolerances")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimalttd; } }
  }
  public virtual int Dimalttz
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimalttz; } }
  }
  public virtual int Dimaltu
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaltu; } }
  }
  public virtual int Dimaltz
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaltz; } }
  }
  /// <summary>
  /// Raw combined text behind AlternatePrefix and AlternateSuffix; those properties parse this
  /// string on every access.
  /// </summary>
  public virtual string Dimapost
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimapost; } }
  }
  public virtual int Dimarcsym
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimarcsym; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimasz
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimasz; } }
  }
  public virtual int Dimatfit
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimatfit; } }
  }
  public virtual int Dimaunit
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimaunit; } }
  }
  /// <summary>
  /// Raw flag word decoded by the angular suppression properties; only bits 0 and 1 are read by
  /// this class.
  /// </summary>
  public virtual int Dimazin
  {
    [Category("Alternate Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimazin; } }
  }
  public virtual ObjectId Dimblk
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimblk; } }
  }
  public virtual ObjectId Dimblk1
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimblk1; } }
  }
  public virtual ObjectId Dimblk2
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimblk2; } }
  }
  /// <summary>
  /// Raw center mark value from the style record; CenterMarkType reads CenterMarkSize instead, not
  /// this property.
  /// </summary>
  [UnitType(UnitType.Distance)]
  public virtual double Dimcen
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimcen; } }
  }
  public virtual Color Dimclrd
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimclrd; } }
  }
  public virtual Color Dimclre
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimclre; } }
  }
  public virtual Color Dimclrt
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimclrt; } }
  }
  public virtual int Dimdec
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimdec; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimdle
  {
    [Category("Geometry")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimdle; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimdli
  {
    [Category("Geometry")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimdli; } }
  }
  /// <summary>
  /// Marshaled as an unsigned 16-bit value, which matches the two-byte size of a .NET char.
  /// </summary>
  public virtual char Dimdsep
  {
    [return: MarshalAs(UnmanagedType.U2)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimdsep; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimexe
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimexe; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimexo
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimexo; } }
  }
  public virtual int Dimfrac
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimfrac; } }
  }
  public virtual double Dimfxlen
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimfxlen; } }
  }
  public virtual bool DimfxlenOn
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.DimfxlenOn; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimgap
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimgap; } }
  }
  /// <summary>
  /// Tagged AngleNotTransformed, unlike the distance-tagged values around it.
  /// </summary>
  [UnitType(UnitType.AngleNotTransformed)]
  public virtual double Dimjogang
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimjogang; } }
  }
  public virtual int Dimjust
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimjust; } }
  }
  public virtual ObjectId Dimldrblk
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimldrblk; } }
  }
  [UnitType(UnitType.Unitless)]
  public virtual double Dimlfac
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimlfac; } }
  }
  public virtual bool Dimlim
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimlim; } }
  }
  public virtual ObjectId Dimltex1
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimltex1; } }
  }
  public virtual ObjectId Dimltex2
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimltex2; } }
  }
  public virtual ObjectId Dimltype
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimltype; } }
  }
  public virtual int Dimlunit
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimlunit; } }
  }
  public virtual LineWeight Dimlwd
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimlwd; } }
  }
  public virtual LineWeight Dimlwe
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimlwe; } }
  }
  /// <summary>
  /// Raw combined text behind Prefix and Suffix; only the part around the first "&lt;&gt;" is
  /// interpreted by the helpers.
  /// </summary>
  public virtual string Dimpost
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimpost; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimrnd
  {
    [Category("Primary Units")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimrnd; } }
  }
  public virtual bool Dimsah
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimsah; } }
  }
  [UnitType(UnitType.Unitless)]
  public virtual double Dimscale
  {
    [Category("Fit")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimscale; } }
  }
  public virtual bool Dimsd1
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimsd1; } }
  }
  public virtual bool Dimsd2
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimsd2; } }
  }
  public virtual bool Dimse1
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimse1; } }
  }
  public virtual bool Dimse2
  {
    [Category("Lines & Arrows")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimse2; } }
  }
  public virtual bool Dimsoxd
  {
    [Category("Fit")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimsoxd; } }
  }
  public virtual int Dimtad
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtad; } }
  }
  public virtual int Dimtdec
  {
    [Category("Tolerances")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtdec; } }
  }
  public virtual double Dimtfac
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtfac; } }
  }
  public virtual int Dimtfill
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtfill; } }
  }
  public virtual Color Dimtfillclr
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtfillclr; } }
  }
  public virtual bool Dimtih
  {
    [Category("Text")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtih; } }
  }
  public virtual bool Dimtix
  {
    [Category("Fit")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtix; } }
  }
  public virtual double Dimtm
  {
    [Category("Tolerances")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtm; } }
  }
  public virtual int Dimtmove
  {
    [Category("Fit")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtmove; } }
  }
  public virtual bool Dimtofl
  {
    [Category("Fit")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtofl; } }
  }
  public virtual bool Dimtoh
  {
    [Category("Text")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtoh; } }
  }
  public virtual bool Dimtol
  {
    [Category("Tolerances")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtol; } }
  }
  public virtual int Dimtolj
  {
    [Category("Tolerances")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtolj; } }
  }
  public virtual double Dimtp
  {
    [Category("Tolerances")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtp; } }
  }
  [UnitType(UnitType.Distance)]
  public virtual double Dimtsz
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtsz; } }
  }
  [UnitType(UnitType.Unitless)]
  public virtual double Dimtvp
  {
    [Category("Lines & Arrows")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtvp; } }
  }
  public virtual double Dimtxt
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtxt; } }
  }
  public virtual int Dimtzin
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimtzin; } }
  }
  public virtual bool Dimupt
  {
    [Category("Text")]
    [return: MarshalAs(UnmanagedType.U1)]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimupt; } }
  }
  /// <summary>
  /// Raw flag word behind the primary zero-suppression properties; bits 2 and 3 and the two low
  /// bits are read by this class.
  /// </summary>
  public virtual int Dimzin
  {
    [Category("Text")]
    get { using(DimStyleTableRecord dstr = this.GetDimstyleData()) { return dstr.Dimzin; } }
  }

  /// <summary>
  /// Returns the text before the first "&lt;&gt;": "A&lt;&gt;B" gives "A", "&lt;&gt;B" gives an
  /// empty string, and text with no marker, such as "mm", also gives an empty string.
  /// </summary>
  private static string ReadDimensionPrefix(string sysvar)
  {
    int delimPos = sysvar.IndexOf("<>");
    // The test is strictly greater than zero, so a marker at index 0 and a missing marker (-1)
    // both fall through to the empty result.
    if(delimPos > 0)
    {
      return sysvar.Substring(0, delimPos);
    }
    return string.Empty;
  }
  /// <summary>
  /// Returns the text after the first "&lt;&gt;": "A&lt;&gt;B" gives "B", "A&lt;&gt;" gives an
  /// empty string, and a string with no marker gives an empty string.
  /// </summary>
  private static string ReadDimensionSuffix(string sysvar)
  {
    int delimPos = sysvar.IndexOf("<>");
    if(delimPos >= 0)
    {
      // Adds 2 to skip both characters of the marker; for "A<>B" the marker is at 1, so the suffix
      // starts at index 3.
      int suffixStartPos = delimPos + 2;
      // When "<>" ends the string, the start equals Length and the empty result is returned here
      // directly.
      if(suffixStartPos < sysvar.Length)
      {
        return sysvar.Substring(suffixStartPos);
      }
    }
    return string.Empty;
  }
  /// <summary>
  /// The zero-suppression integer is treated as a bit set: 0x1 is angular leading, 0x2 is angular
  /// trailing, 0x4 is linear leading and 0x8 is linear trailing; each reader shifts its bit down
  /// and masks it.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressAngularLeadingZeros(int value)
  {
    return ((byte)((value >> 0) & 0x1)) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressAngularTrailingZeros(int value)
  {
    return ((byte)((value >> 1) & 0x1)) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressLeadingZeros(int value)
  {
    return ((byte)((value >> 2) & 0x1)) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressTrailingZeros(int value)
  {
    return ((byte)((value >> 3) & 0x1)) != 0;
  }
  /// <summary>
  /// Looks only at the two low bits: 0 and 3 give true, while 1 and 2 give false. For example, 7
  /// has low bits 3 and returns true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressZeroFeet(int value)
  {
    // False only when the low bits are neither 0 nor 3.
    if(!ReadSuppressZeroFeetAndInches(value) && (value & 0x3) != 0x3)
    {
      return false;
    }
    return true;
  }
  /// <summary>
  /// True only when both low bits are clear, for example for 0, 4, 8 or 12; both the feet and the
  /// inches readers treat this case as suppressed.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressZeroFeetAndInches(int value)
  {
    return ((byte)(((value & 0x3) == 0) ? 1 : 0)) != 0;
  }
  /// <summary>
  /// Looks only at the two low bits: 0 and 2 give true, while 1 and 3 give false. For example, 6
  /// has low bits 2 and returns true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  private static bool ReadSuppressZeroInches(int value)
  {
    if(!ReadSuppressZeroFeetAndInches(value) && (value & 0x3) != 0x2)
    {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Replaces everything before the first "&lt;&gt;" and keeps the suffix: ("A&lt;&gt;B", "X")
  /// gives "X&lt;&gt;B". Text with no marker has no suffix to keep, so ("mm", "X") gives
  /// "X&lt;&gt;" and the old text is not carried over.
  /// </summary>
  private static string WriteDimensionPrefix(string sysvar, string prefix)
  {
    string suffix = ReadDimensionSuffix(sysvar);
    // For an empty string the suffix read above is empty, so both returns give the same prefix +
    // "<>".
    if(string.IsNullOrEmpty(sysvar))
      return prefix + "<>";
    return prefix + "<>" + suffix;
  }
  /// <summary>
  /// Keeps the prefix and replaces the suffix: ("A&lt;&gt;B", "C") gives "A&lt;&gt;C". Without a
  /// marker the prefix is empty, so ("mm", "C") gives "&lt;&gt;C".
  /// </summary>
  private static string WriteDimensionSuffix(string sysvar, string suffix)
  {
    return ReadDimensionPrefix(sysvar) + "<>" + suffix;
  }
  /// <summary>
  /// Each writer sets its bit with OR or clears it with AND NOT, leaving every other bit as it was:
  /// setting 0x1 on 2 gives 3, and clearing it on 3 gives 2.
  /// </summary>
  private static int WriteSuppressAngularLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
  {
    if(newValue)
      return previousValue | 0x1;
    return previousValue & (~0x1);
  }
  private static int WriteSuppressAngularTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
  {
    if(newValue)
      return previousValue | 0x2;
    return previousValue & (~0x2);
  }
  /// <summary>
  /// Bit 0x4 matches ReadSuppressLeadingZeros; clearing it on 12 gives 8, so the trailing flag in
  /// bit 0x8 is kept.
  /// </summary>
  private static int WriteSuppressLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
  {
    if(newValue)
      return previousValue | 0x4;
    return previousValue & (~0x4);
  }
  /// <summary>
  /// Bit 0x8 matches ReadSuppressTrailingZeros; setting it on 4 gives 12, and the two low
  /// feet/inches bits are never touched.
  /// </summary>
  private static int WriteSuppressTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
  {
    if(newValue)
      return previousValue | 0x8;
    return previousValue & (~0x8);
  }
}
}
