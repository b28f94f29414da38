/*
 * Declares value types for the database services namespace. The enums name settings for lights,
 * layers, leaders, plotting, line styles, sections, point clouds and tables. The delegates use the
 * sender-plus-arguments signature of .NET event handlers. The internal structs only reserve a
 * fixed number of bytes. Nothing here holds behaviour or state, so there is no call order to keep,
 * but changing any member's number changes what every stored or converted integer means. The Flags
 * attribute on some enums makes ToString and Enum.Parse treat a value as a comma-separated set of
 * names.
 */
namespace Teigha.DatabaseServices
{

using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Members take consecutive values from 0, so D65White is 0 and Custom is 14; inserting a member
/// anywhere but the end renumbers every member after it.
/// </summary>
[Wrapper("AcDbLight::LampColorPreset")]
public enum LampColorPreset
{
  D65White,
  Fluorescent,
  CoolWhite,
  WhiteFluorescent,
  DaylightFluorescent,
  Incandescent,
  Xenon,
  Halogen,
  Quartz,
  MetalHalide,
  Mercury,
  PhosphorMercury,
  HighPressureSodium,
  LowPressureSodium,
  Custom,
}

/// <summary>
/// Kelvin is 0, so default(LampColorType) is Kelvin.
/// </summary>
[Wrapper("AcDbLight::LampColorType")]
public enum LampColorType
{
  Kelvin,
  Preset,
}

/// <summary>
/// NoNewLayerEvaluation is the zero default; the two evaluation choices occupy separate bits and OR
/// together to 3.
/// </summary>
[System.FlagsAttribute()]
public enum LayerEvaluation
{
  NoNewLayerEvaluation = 0,
  EvalNewXrefLayers = 1,
  EvalAllNewLayers = 2,
}

/// <summary>
/// Each property owns one bit from 1 to 1024, so restoring on/off, frozen and color state is On |
/// Frozen | Color = 1 + 2 + 32 = 35. LastRestored sits apart at 65536, leaving the bits for 2048 to
/// 32768 unnamed.
/// </summary>
[Wrapper("OdDbLayerState::Mask")]
[System.FlagsAttribute()]
public enum LayerStateMasks
{
  None = 0,
  On = 1,
  Frozen = 2,
  Locked = 4,
  Plot = 8,
  NewViewport = 16,
  Color = 32,
  LineType = 64,
  LineWeight = 128,
  PlotStyle = 256,
  CurrentViewport = 512,
  Transparency = 1024,
  LastRestored = 65536,
}

/// <summary>
/// Handler delegates in this namespace follow the .NET event pattern of a sender object plus a
/// typed arguments object.
/// </summary>
public delegate void LayerStateDeletedEventHandler (object sender, LayerStateDeletedEventArgs e);

public delegate void LayerStateEventHandler(object sender, LayerStateEventArgs e);

/// <summary>
/// StructLayout fixes the size at 24 bytes although the one declared field covers only 8, so the
/// remaining 16 bytes exist solely because of the Size setting. The field is private and no member
/// reads it, so the bytes are not interpreted in managed code here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct LayerStateManagerReactorImpl
{
  private System.Int64 nativeData;
}

public delegate void LayerStateRenameEventHandler(object sender, LayerStateRenameEventArgs e);

public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);

public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);

/// <summary>
/// Same opaque 24-byte shape as the layer state reactor storage: one private 8-byte field plus 16
/// reserved bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct LayoutManagerReactorImpl
{
  private System.Int64 nativeData;
}

public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);

/// <summary>
/// UnknownLeader is 0, so an unset field reads as unknown; the four sides follow as 1 to 4.
/// </summary>
[Wrapper("OdDbMLeaderStyle::LeaderDirectionType")]
public enum LeaderDirectionType
{
  UnknownLeader = 0,
  LeftLeader = 1,
  RightLeader = 2,
  TopLeader = 3,
  BottomLeader = 4,
}

/// <summary>
/// InVisibleLeader is 0, so a zero-initialised value means no visible leader rather than a straight
/// one.
/// </summary>
[Wrapper("OdDbMLeaderStyle::LeaderType")]
public enum LeaderType
{
  InVisibleLeader = 0,
  StraightLeader = 1,
  SplineLeader = 2,
}

public enum LightingUnits
{
  LightingUnitsGeneric = 0,
  LightingUnitsAmerican = 1,
  LightingUnitsInternational = 2,
}

/// <summary>
/// LesUseObject (4) follows the four concrete end shapes numbered 0 to 3.
/// </summary>
[Wrapper("OdPs::LineEndStyle")]
public enum LineEndStyle
{
  LesButt = 0,
  LesSquare = 1,
  LesRound = 2,
  LesDiamond = 3,
  LesUseObject = 4,
}

/// <summary>
/// LjsUseObject is 5, so no member has the value 4; (LineJoinStyle)4 still compiles, but
/// Enum.IsDefined returns false for it.
/// </summary>
[Wrapper("OdPs::LineJoinStyle")]
public enum LineJoinStyle
{
  LjsMiter = 0,
  LjsBevel = 1,
  LjsRound = 2,
  LjsDiamond = 3,
  LjsUseObject = 5,
}

/// <summary>
/// Numbering starts at 1, so default(LineSpacingStyle) is 0, which matches neither member; assign
/// one explicitly.
/// </summary>
public enum LineSpacingStyle
{
  AtLeast = 1,
  Exactly = 2,
}

/// <summary>
/// Patterns count up from 0 to 30 in declared order, so each member's position equals its value.
/// </summary>
[Wrapper("OdPs::LineType")]
public enum LineType
{
  LtpSolid = 0,
  LtpDashed = 1,
  LtpDotted = 2,
  LtpDashDot = 3,
  LtpShortDash = 4,
  LtpMediumDash = 5,
  LtpLongDash = 6,
  LtpShortDashX2 = 7,
  LtpMediumDashX2 = 8,
  LtpLongDashX2 = 9,
  LtpMediumLongDash = 10,
  LtpMediumDashShortDashShortDash = 11,
  LtpLongDashShortDash = 12,
  LtpLongDashDotDot = 13,
  LtpLongDashDot = 14,
  LtpMediumDashDotShortDashDot = 15,
  LtpSparseDot = 16,
  LtpISODash = 17,
  LtpISODashSpace = 18,
  LtpISOLongDashDot = 19,
  LtpISOLongDashDoubleDot = 20,
  LtpISOLongDashTripleDot = 21,
  LtpISODot = 22,
  LtpISOLongDashShortDash = 23,
  LtpISOLongDashDoubleShortDash = 24,
  LtpISODashDot = 25,
  LtpISODoubleDashDot = 26,
  LtpISODashDoubleDot = 27,
  LtpISODoubleDashDoubleDot = 28,
  LtpISODashTripleDot = 29,
  LtpISODoubleDashTripleDot = 30,
  LtpUseObject = 31,
  /// <summary>
  /// LtpLast shares 31 with LtpUseObject, so the two compare equal, and ToString on 31 may print
  /// either name because the runtime does not fix which alias it picks.
  /// </summary>
  LtpLast = 31,
}

/// <summary>
/// The TypeConverter attribute makes System.ComponentModel consumers, such as property grids,
/// convert values through LineWeightConverter instead of the default enum converter.
/// </summary>
[System.ComponentModel.TypeConverterAttribute(typeof(LineWeightConverter))]
public enum LineWeight
{
  /// <summary>
  /// The three inherited or default choices are negative, so they cannot collide with a numeric
  /// weight, all of which are 0 or more.
  /// </summary>
  ByLayer = -1,
  ByBlock = -2,
  ByLineWeightDefault = -3,
  /// <summary>
  /// Each numeric member's value is the digits in its name read as an integer, so LineWeight025 is
  /// 25 and LineWeight211 is 211. This is a fixed list, so integers between these values have no
  /// member.
  /// </summary>
  LineWeight000 = 0,
  LineWeight005 = 5,
  LineWeight009 = 9,
  LineWeight013 = 13,
  LineWeight015 = 15,
  LineWeight018 = 18,
  LineWeight020 = 20,
  LineWeight025 = 25,
  LineWeight030 = 30,
  LineWeight035 = 35,
  LineWeight040 = 40,
  LineWeight050 = 50,
  LineWeight053 = 53,
  LineWeight060 = 60,
  LineWeight070 = 70,
  LineWeight080 = 80,
  LineWeight090 = 90,
  LineWeight100 = 100,
  LineWeight106 = 106,
  LineWeight120 = 120,
  LineWeight140 = 140,
  LineWeight158 = 158,
  LineWeight200 = 200,
  LineWeight211 = 211,
}

/// <summary>
/// Values run 0 to 5 in declared order, with NoNormal as the zero default.
/// </summary>
public enum LoftOptionsNormalOption
{
  NoNormal = 0,
  FirstNormal = 1,
  LastNormal = 2,
  EndsNormal = 3,
  AllNormal = 4,
  UseDraftAngles = 5,
}

/// <summary>
/// Userdata is typed object, so a handler must cast it back to whatever type was supplied with it;
/// the handler's result is an MTextFragmentCallbackStatus.
/// </summary>
public delegate MTextFragmentCallbackStatus MTextFragmentCallback(MTextFragment fragment, object userdata);

/// <summary>
/// Terminate is 0, so a status left at its default value reads as Terminate, not Continue.
/// </summary>
public enum MTextFragmentCallbackStatus
{
  Terminate = 0,
  Continue = 1,
}

/// <summary>
/// Release0 through Release49 equal their own numbers, and ReleaseCurrent is 50. The top marker is
/// 127, the largest value that fits in seven bits (2^7 - 1).
/// </summary>
public enum MaintenanceReleaseVersion
{
  Release0 = 0,
  Release1 = 1,
  Release2 = 2,
  Release3 = 3,
  Release4 = 4,
  Release5 = 5,
  Release6 = 6,
  Release7 = 7,
  Release8 = 8,
  Release9 = 9,
  Release10 = 10,
  Release11 = 11,
  Release12 = 12,
  Release13 = 13,
  Release14 = 14,
  Release15 = 15,
  Release16 = 16,
  Release17 = 17,
  Release18 = 18,
  Release19 = 19,
  Release20 = 20,
  Release21 = 21,
  Release22 = 22,
  Release23 = 23,
  Release24 = 24,
  Release25 = 25,
  Release26 = 26,
  Release27 = 27,
  Release28 = 28,
  Release29 = 29,
  Release30 = 30,
  Release31 = 31,
  Release32 = 32,
  Release33 = 33,
  Release34 = 34,
  Release35 = 35,
  Release36 = 36,
  Release37 = 37,
  Release38 = 38,
  Release39 = 39,
  Release40 = 40,
  Release41 = 41,
  Release42 = 42,
  Release43 = 43,
  Release44 = 44,
  Release45 = 45,
  Release46 = 46,
  Release47 = 47,
  Release48 = 48,
  Release49 = 49,
  ReleaseCurrent = 50,
  /// <summary>
  /// Values 51 to 125 have no member, so an integer in that range cast to this enum prints as a
  /// bare number.
  /// </summary>
  ReleaseKnown = 126,
  ReleaseMax = 127,
}

[Wrapper("OdDb::MeasurementValue")]
public enum MeasurementValue
{
  English = 0,
  Metric = 1,
}

/// <summary>
/// The values are powers of two, but the enum has no Flags attribute. ORing still works, yet
/// ToString on CopyDuplicates | IgnoreNewStyles prints 9 rather than the two names.
/// </summary>
public enum MergeCellStyleOption
{
  None = 0,
  CopyDuplicates = 1,
  OverwriteDuplicates = 2,
  ConvertDuplicatesToOverrrides = 4,
  IgnoreNewStyles = 8,
}

/// <summary>
/// Opaque 48-byte block in which the single private 8-byte field covers only the first 8 bytes and
/// Size reserves the rest. The other overrule storage structs share this shape, except the grip
/// one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgGeometryOverrule
{
  private System.Int64 nativeData;
}

/// <summary>
/// Reserves 64 bytes, 16 more than the other overrule storage structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgGripOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgHighlightOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgObjectOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgOsnapOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgPropertiesOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgSubentityOverrule
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MgTransformOverrule
{
  private System.Int64 nativeData;
}

/// <summary>
/// Zero is a member name whose value is 1; the numeric zero belongs to Top.
/// </summary>
[Wrapper("Mline::MlineJustification")]
public enum MlineJustification
{
  Top = 0,
  Zero = 1,
  Bottom = 2,
}

public enum ModelerFlavor
{
  Full = 0,
  RegionsOnly = 1,
  ObjectsOnly = 2,
}

/// <summary>
/// Each flag is a separate bit from 1 to 16 and none is zero, so an unset value is 0 with no name.
/// For example, Osnapped | Keyboard is 17.
/// </summary>
[Wrapper("OdDbGripOperations::MoveGripPointsFlags")]
[System.FlagsAttribute()]
public enum MoveGripPointsFlags
{
  Osnapped = 1,
  Polar = 2,
  ObjectTrack = 4,
  ZDir = 8,
  Keyboard = 16,
}

[Wrapper("OdDbMLeader::MoveType")]
public enum MoveType
{
  MoveAllPoints = 0,
  MoveAllExceptArrowHeaderPoints = 1,
  MoveContentAndDoglegPoints = 2,
}

/// <summary>
/// NoNewLayerNotification is 0, and x.HasFlag(NoNewLayerNotification) is true for every x, so test
/// for it with == instead.
/// </summary>
[System.FlagsAttribute()]
public enum NewLayerNotification
{
  NoNewLayerNotification = 0,
  //
  //Summary:
  //The value is 1.
  NotifyOnPlot = 1,
  //
  //Summary:
  //The value is 2.
  NotifyOnOpen = 2,
  //
  //Summary:
  //The value is 4.
  NotifyOnXrefAttachAndReload = 4,
  //
  //Summary:
  //The value is 8.
  NotifyOnLayerStateRestore = 8,
  //
  //Summary:
  //The value is 16.
  NotifyOnSave = 16,
  //
  //Summary:
  //The value is 32.
  NotifyOnInsert = 32,
}

public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);

public delegate void ObjectErasedEventHandler (object sender, ObjectErasedEventArgs e);

public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

[Wrapper("OdDb::OsnapMode")]
[System.FlagsAttribute()]
public enum ObjectSnapModes
{
  ModeEnd = 1,
  ModeMid = 2,
  ModeCenter = 3,
  ModeNode = 4,
  ModeQuad = 5,
  ModeIntersection = 6,
  ModeIns = 7,
  ModePerpendicular = 8,
  ModeTangent = 9,
  ModeNear = 10,
  ModeApparentIntersection = 11,
  ModeParallel = 12,
  ModeStartpoint = 13,
}

/// <summary>
/// Opaque 16-byte storage: one private 8-byte field plus 8 bytes reserved by Size. The filer, field
/// evaluator, grip data and layout paper structs below use the same shape.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdDbMgdPointRef
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgDwgFiler
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgDxfFiler
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgFieldEvaluator
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgFieldEvaluatorLoader
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgGripAppData
{
  private System.Int64 nativeData;
}

/// <summary>
/// At 512 bytes, the largest reserved block here; the declared field accounts for only 8 of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 512)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgHostApplicationServices
{
  private System.Int64 nativeData;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgLayoutPaperPE
{
  private System.Int64 nativeData;
}

/// <summary>
/// Same 24-byte shape as the layer state and layout reactor storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgObjectReactor
{
  private System.Int64 nativeData;
}

/// <summary>
/// Content is 1 and the other aspects are further powers of two, so 0 has no member.
/// </summary>
[Wrapper("OdDb::SubentType")]
public enum OleDvAspect
{
  Content = 1,
  Thumbnail = 2,
  Icon = 4,
  DocPrint = 8,
}

/// <summary>
/// ForRead is 0, so a zero-initialised OpenMode requests read access.
/// </summary>
public enum OpenMode
{
  ForRead = 0,
  ForWrite = 1,
  ForNotify = 2,
}

public enum OrthographicView
{
  NonOrthoView = 0,
  TopView = 1,
  BottomView = 2,
  FrontView = 3,
  BackView = 4,
  LeftView = 5,
  RightView = 6,
}

/// <summary>
/// True is 0 and False is 1, the reverse of the usual bool-to-int mapping. Never convert between
/// this enum and bool by cast or numeric test; map the names explicitly.
/// </summary>
public enum PaperOrientationStates
{
  True = 0,
  False = 1,
  NotApplicable = 2,
}

public enum ParseOption
{
  ParseOptionNone = 0,
  SetDefaultFormat = 1,
  PreserveMtextFormat = 2,
}

/// <summary>
/// Default is 0; UpperCase and IsExternalReference are separate bits and combine to 3.
/// </summary>
[Wrapper("OdDbHostAppServices::PasswordOptions")]
[System.FlagsAttribute()]
public enum PasswordOptions
{
  Default = 0,
  UpperCase = 1,
  IsExternalReference = 2,
}

/// <summary>
/// Numbering starts at 1, so default(PathOption) is 0 and matches no member.
/// </summary>
public enum PathOption
{
  NoPath = 1,
  RelativePath = 2,
  AbsolutePath = 3,
  PathAndFile = 4,
}

[Wrapper("AcDbLight::PhysicalIntensityMethod")]
public enum PhysicalIntensityMethod
{
  PeakIntensity = 0,
  Flux = 1,
  Illuminance = 2,
}

public enum Planarity
{
  NonPlanar = 0,
  Planar = 1,
  Linear = 2,
}

public enum PlotPaperUnit
{
  Inches = 0,
  Millimeters = 1,
  Pixels = 2,
}

/// <summary>
/// Each value counts quarter turns, so degrees = value * 90; Degrees270 is 3, and 3 * 90 = 270.
/// </summary>
public enum PlotRotation
{
  Degrees000 = 0,
  Degrees090 = 1,
  Degrees180 = 2,
  Degrees270 = 3,
}

/// <summary>
/// Uses the same names and values 0 to 5 as ShadePlotType, so a cast between the two keeps the
/// meaning; Rendered stays Rendered at 3.
/// </summary>
[Wrapper("OdDbPlotSettings::ShadePlotType")]
public enum PlotSettingsShadePlotType
{
  AsDisplayed = 0,
  Wireframe = 1,
  Hidden = 2,
  Rendered = 3,
  VisualStyle = 4,
  RenderPreset = 5,
}

[Wrapper("Oda::PlotStyleNameType")]
public enum PlotStyleNameType
{
  PlotStyleNameByLayer = 0,
  PlotStyleNameByBlock = 1,
  PlotStyleNameIsDictionaryDefault = 2,
  PlotStyleNameById = 3,
}

public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);

public enum PlotType
{
  Display = 0,
  Extents = 1,
  Limits = 2,
  View = 3,
  Window = 4,
  Layout = 5,
}

/// <summary>
/// Invalid is the zero value, so an unset crop type reads as Invalid.
/// </summary>
[Wrapper("OdDbPointCloudCropping::CropType")]
public enum PointCloudCropType
{
  Invalid = 0,
  Rectangular = 1,
  Polygonal = 2,
  Circular = 3,
}

[Wrapper("OdDbPointCloudEx::DisplayOptionOutOfRange")]
public enum PointCloudDispOptionOutOfRange
{
  UseMinMaxColors = 0,
  UseRGBScanColors = 1,
  HidePoints = 2,
}

[Wrapper("OdDbPointCloudDefEx::Property")]
public enum PointCloudProperty
{
  Color = 1,
  Intensity = 2,
  Classification = 3,
  Normal = 4,
}

/// <summary>
/// None is -1 and Some is 0, so default(PointCloudPropertyState) is Some, not None.
/// </summary>
[Wrapper("OdDbPointCloudDefEx::PropState")]
public enum PointCloudPropertyState
{
  None = -1,
  Some = 0,
  All = 1,
}

/// <summary>
/// Starts at 1, so the zero default matches no stylization.
/// </summary>
[Wrapper("OdDbPointCloudEx::StylizationType")]
public enum PointCloudStylizationType
{
  TrueColor = 1,
  SingleColor = 2,
  NormalRamp = 3,
  HeightRamp = 4,
  IntensityRamp = 5,
  ClassificationRamp = 6,
}

/// <summary>
/// QuadSplinePoly is 2 here but 1 in Poly3dType, and CubicSplinePoly is 3 versus 2, so converting
/// between the two by integer cast changes the curve kind.
/// </summary>
[Wrapper("OdDb::Poly2dType")]
public enum Poly2dType
{
  SimplePoly = 0,
  FitCurvePoly = 1,
  QuadSplinePoly = 2,
  CubicSplinePoly = 3,
}

[Wrapper("OdDb::Poly3dType")]
public enum Poly3dType
{
  SimplePoly = 0,
  QuadSplinePoly = 1,
  CubicSplinePoly = 2,
}

/// <summary>
/// Values are neither consecutive nor in declared order: CubicSurfaceMesh (6) is listed before
/// QuadSurfaceMesh (5). Enum.GetValues returns the members sorted by value: SimpleMesh,
/// QuadSurfaceMesh, CubicSurfaceMesh, BezierSurfaceMesh.
/// </summary>
[Wrapper("OdDb::PolyMeshType")]
public enum PolyMeshType
{
  SimpleMesh = 0,
  CubicSurfaceMesh = 6,
  QuadSurfaceMesh = 5,
  BezierSurfaceMesh = 8,
}

public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);

[Wrapper("OdGsView::RenderMode")]
public enum RenderMode
{
  Optimized2D = 0,
  Wireframe = 1,
  HiddenLine = 2,
  FlatShaded = 3,
  GouraudShaded = 4,
  FlatShadedWithWireframe = 5,
  GouraudShadedWithWireframe = 6,
}

public enum RotatedDimType
{
  Unknown = 0,
  Parallel = 1,
  Perpendicular = 2,
}

/// <summary>
/// Like PlotRotation, but with DegreesUnknown at -1. Check for it before multiplying by 90, since
/// -1 * 90 yields -90 rather than an unknown marker.
/// </summary>
public enum RotationAngle
{
  DegreesUnknown = -1,
  Degrees000 = 0,
  Degrees090 = 1,
  Degrees180 = 2,
  Degrees270 = 3,
}

/// <summary>
/// Row kinds take bits 1, 2 and 4 with UnknownRow as 0, but there is no Flags attribute.
/// </summary>
public enum RowType
{
  UnknownRow = 0,
  DataRow = 1,
  TitleRow = 2,
  HeaderRow = 4,
}

/// <summary>
/// Unknown is -1, so default(SaveType) is Dwg (0).
/// </summary>
[Wrapper("OdDb::SaveType")]
public enum SaveType
{
  Unknown = -1,
  Dwg = 0,
  Dxf = 1,
  Dxb = 2,
}

public enum ScaleEstimationMethod
{
  ScaleEstMethodUnity = 1,
  ScaleEstMethodUserDefined = 2,
  ScaleEstMethodReferencePoint = 3,
  ScaleEstMethodPrismoidal = 4,
}

/// <summary>
/// Source choices use bits 1 and 2, destination choices bits 16, 32 and 64, and 4 and 8 are unused.
/// Taking all objects to a file is SourceAllObjects | DestinationFile = 65.
/// </summary>
[Wrapper("OdDbSectionSettings::Generation")]
[System.FlagsAttribute()]
public enum SectionGeneration
{
  SourceAllObjects = 1,
  SourceSelectedObjects = 2,
  DestinationNewBlock = 16,
  DestinationReplaceBlock = 32,
  DestinationFile = 64,
}

[Wrapper("OdDbSectionSettings::Geometry")]
[System.FlagsAttribute()]
public enum SectionGeometry
{
  IntersectionBoundary = 1,
  IntersectionFill = 2,
  BackgroundGeometry = 4,
  ForegroundGeometry = 8,
  CurveTangencyLines = 16,
}

[Wrapper("OdDbSection::Height")]
public enum SectionHeight
{
  HeightAboveSectionLine = 1,
  HeightBelowSectionLine = 2,
}

[Wrapper("OdDbSection::State")]
public enum SectionState
{
  Plane = 1,
  Boundary = 2,
  Volume = 4,
}

/// <summary>
/// Each sub-item owns one bit from 1 to 128, with 0 as none. A combination such as SectionLineTop |
/// SectionLineBottom = 6 is expressible, but it prints as a number because there is no Flags
/// attribute.
/// </summary>
[Wrapper("OdDbSection::SubItem")]
public enum SectionSubItem
{
  SectionSubItemNone = 0,
  SectionLine = 1,
  SectionLineTop = 2,
  SectionLineBottom = 4,
  BackLine = 8,
  BackLineTop = 16,
  BackLineBottom = 32,
  VerticalLineTop = 64,
  VerticalLineBottom = 128,
}

[Wrapper("OdDbSectionSettings::SectionType")]
[System.FlagsAttribute()]
public enum SectionType
{
  LiveSection = 1,
  Section2d = 2,
  Section3d = 4,
}

/// <summary>
/// Encryption uses bits 1 and 2, and signing and time-stamping use bits 16 and 32; all four
/// together make 51.
/// </summary>
[System.FlagsAttribute()]
public enum SecurityActions
{
  EncryptData = 1,
  EncryptProperties = 2,
  SignData = 16,
  AddTimeStamp = 32,
}

public enum SecurityAlgorithm
{
  RC4 = 26625,
}

[Wrapper("OdDbPolyline::SegType")]
public enum SegmentType
{
  Line = 0,
  Arc = 1,
  Coincident = 2,
  Point = 3,
  Empty = 4,
}

public enum SelectType
{
  Window = 1,
  Crossing = 2,
}

[Wrapper("OdDbPlotSettings::ShadePlotResLevel")]
public enum ShadePlotResLevel
{
  Draft = 0,
  Preview = 1,
  Normal = 2,
  Presentation = 3,
  Maximum = 4,
  Custom = 5,
}

[Wrapper("OdDbViewport::ShadePlotType")]
public enum ShadePlotType
{
  AsDisplayed = 0,
  Wireframe = 1,
  Hidden = 2,
  Rendered = 3,
  VisualStyle = 4,
  RenderPreset = 5,
}

/// <summary>
/// The values are indexes 0 to 5, not the factors the names describe: SamplingMultiplierTwo is 5
/// and SamplingMultiplierOneHalf is 3. Never use the integer as the multiplier.
/// </summary>
[Wrapper("AcDbMentalRayRenderSettings::ShadowSamplingMultiplier")]
public enum ShadowSamplingMultiplier
{
  SamplingMultiplierZero = 0,
  SamplingMultiplierOneEighth = 1,
  SamplingMultiplierOneFourth = 2,
  SamplingMultiplierOneHalf = 3,
  SamplingMultiplierOne = 4,
  SamplingMultiplierTwo = 5,
}

/// <summary>
/// The same scale has a different value in StdScaleType: Scale1To1 is 2 here but StdScale1To1 is 16
/// there, so convert between the two by name, not by cast.
/// </summary>
[Wrapper("OdDbPlotSettings::StdScaleType")]
public enum StandardScaleType
{
  ScaleToFit = 0,
  CustomScale = 1,
  Scale1To1 = 2,
  Scale1To2 = 3,
  Scale1To4 = 4,
  Scale1To5 = 5,
  Scale1To8 = 6,
  Scale1To10 = 7,
  Scale1To16 = 8,
  Scale1To20 = 9,
  Scale1To30 = 10,
  Scale1To40 = 11,
  Scale1To50 = 12,
  Scale1To100 = 13,
  Scale2To1 = 14,
  Scale4To1 = 15,
  Scale8To1 = 16,
  Scale10To1 = 17,
  Scale100To1 = 18,
  Scale1To128inAnd1ft = 19,
  Scale1To64inchAnd1ft = 20,
  Scale1To32inchAnd1ft = 21,
  Scale1To16inchAnd1ft = 22,
  Scale3To32inchAnd1ft = 23,
  Scale1To8inchAnd1ft = 24,
  Scale3To16inchAnd1ft = 25,
  Scale1To4inchAnd1ft = 26,
  Scale3To8inchAnd1ft = 27,
  Scale1To2inchAnd1ft = 28,
  Scale3To4inchAnd1ft = 29,
  Scale1inAnd1ft = 30,
  /// <summary>
  /// No member has the value 31, because Scale1inAnd1ft is 30 and this jumps to 32.
  /// </summary>
  Scale3inAnd1ft = 32,
  Scale6inAnd1ft = 33,
  Scale1ftAnd1ft = 34,
}

/// <summary>
/// Imperial scales take 1 to 15 and ratio scales take 16 to 33. StdScale1_2Inchis1ft is appended at
/// 34, after the largest ratio.
/// </summary>
public enum StdScaleType
{
  ScaleToFit = 0,
  StdScale1To128InchIs1ft = 1,
  StdScale1To64InchIs1ft = 2,
  StdScale1To32InchIs1ft = 3,
  StdScale1To16InchIs1ft = 4,
  StdScale3To32InchIs1ft = 5,
  StdScale1To8InchIs1ft = 6,
  StdScale3To16InchIs1ft = 7,
  StdScale1To4InchIs1ft = 8,
  StdScale3To8InchIs1ft = 9,
  StdScale1To2InchIs1ft = 10,
  StdScale3To4InchIs1ft = 11,
  StdScale1InchIs1ft = 12,
  StdScale3InchIs1ft = 13,
  StdScale6InchIs1ft = 14,
  StdScale1ftIs1ft = 15,
  StdScale1To1 = 16,
  StdScale1To2 = 17,
  StdScale1To4 = 18,
  StdScale1To5 = 19,
  StdScale1To8 = 20,
  StdScale1To10 = 21,
  StdScale1To16 = 22,
  StdScale1To20 = 23,
  StdScale1To30 = 24,
  StdScale1To40 = 25,
  StdScale1To50 = 26,
  StdScale1To100 = 27,
  StdScale2To1 = 28,
  StdScale4To1 = 29,
  StdScale8To1 = 30,
  StdScale10To1 = 31,
  StdScale100To1 = 32,
  StdScale1000To1 = 33,
  StdScale1_2Inchis1ft = 34,
}

/// <summary>
/// Null is 0, so an unset value reads as Null.
/// </summary>
[Wrapper("OdDb::SubentType")]
public enum SubentityType
{
  Null = 0,
  Face = 1,
  Edge = 2,
  Vertex = 3,
  MlineCache = 4,
  Class = 5,
}

[Wrapper("OdDbSweepOptions::AlignOption")]
public enum SweepOptionsAlignOption
{
  NoAlignment = 0,
  AlignSweepEntityToPath = 1,
  TranslateSweepEntityToPath = 2,
  TranslatePathToSweepEntity = 3,
}

public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

/// <summary>
/// Directions take bits 1, 2 and 4, with no zero member and no Flags attribute.
/// </summary>
public enum TableBreakFlowDirection
{
  Right = 1,
  DownOrUp = 2,
  Left = 4,
}

/// <summary>
/// EnableBreaking is bit 1, and the other options are further bits up to 16; for example,
/// EnableBreaking | RepeatTopLabels = 3.
/// </summary>
public enum TableBreakOptions
{
  None = 0,
  EnableBreaking = 1,
  RepeatTopLabels = 2,
  RepeatBottomLabels = 4,
  AllowManualPositions = 8,
  AllowManualHeights = 16,
}

public enum TableCellType
{
  UnknownCell = 0,
  TextCell = 1,
  BlockCell = 2,
  MultipleContentCell = 3,
}

/// <summary>
/// Each option is a distinct power of two from 1 up to 33554432 (2^25), so every combination fits
/// the signed 32-bit underlying type. Copying both sizes is TableCopyRowHeight |
/// TableCopyColumnWidth = 50331648.
/// </summary>
public enum TableCopyOptions
{
  None = 0,
  ExpandOrContractTable = 1,
  SkipContent = 2,
  SkipValue = 4,
  SkipField = 8,
  SkipFormula = 16,
  SkipBlock = 32,
  SkipDataLink = 64,
  SkipLabelCell = 128,
  SkipDataCell = 256,
  SkipFormat = 512,
  SkipCellStyle = 1024,
  ConvertFormatToOverrides = 2048,
  SkipCellState = 4096,
  SkipContentFormat = 8192,
  SkipDissimilarContentFormat = 16384,
  SkipGeometry = 32768,
  SkipMerges = 65536,
  FillTarget = 131072,
  OverwriteReadOnlyContent = 262144,
  OverwriteReadOnlyFormat = 524288,
  OverwriteContentModifiedAfterUpdate = 1048576,
  OverwriteFormatModifiedAfterUpdate = 2097152,
  OnlyContentModifiedAfterUpdate = 4194304,
  OnlyFormatModifiedAfterUpdate = 8388608,
  TableCopyRowHeight = 16777216,
  TableCopyColumnWidth = 33554432,
}

/// <summary>
/// The bit for 8 is unused: IterateColumns is 4 and SkipReadOnlyContent is 16.
/// </summary>
public enum TableEnumeratorOption
{
  None = 0,
  IterateSelection = 1,
  IterateRows = 2,
  IterateColumns = 4,
  SkipReadOnlyContent = 16,
  SkipReadOnlyFormat = 32,
  SkipMerged = 64,
}

/// <summary>
/// Row, Reverse and the copy and overwrite options are bits 1 to 64; None is 0.
/// </summary>
public enum TableFillOptions
{
  None = 0,
  Row = 1,
  Reverse = 2,
  GenerateSeries = 4,
  CopyContent = 8,
  CopyFormat = 16,
  OverwriteReadOnlyContent = 32,
  OverwriteReadOnlyFormat = 64,
}

public enum TableHitTestType
{
  None = 0,
  Cell = 1,
}

/// <summary>
/// The three inside-line members take bits 1, 2 and 4, and TableStyleModified takes 8, so all four
/// combined make 15.
/// </summary>
[Wrapper("AcDb::TableStyleFlags")]
[System.FlagsAttribute()]
public enum TableStyleFlags
{
  HorizontalInsideLineFirst = 1,
  HorizontalInsideLineSecond = 2,
  HorizontalInsideLineThird = 4,
  TableStyleModified = 8,
}
}
