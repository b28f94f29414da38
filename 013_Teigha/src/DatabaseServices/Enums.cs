/*
 * Declares integer-backed enumerations for database-level options and states: multileader and
 * table-cell styling, fields, hatches, raster images, dimensions, cloning and file access. The
 * types hold no behavior and don't reference each other, and many carry a Wrapper attribute naming
 * a native type. Some are bit sets marked Flags, others use power-of-two values without that
 * attribute, and the rest are plain choices. Where two types share numbers, as CellAlignment and
 * AttachmentPoint do, they agree by value only, so moving between them takes an explicit cast.
 */
namespace Teigha.DatabaseServices
{
    using System;
    using Teigha.Runtime;

    /// <summary>
    /// Each member from Degrees015 to Degrees090 equals its angle divided by 15, e.g. Degrees045 =
    /// 3 = 45 / 15 and Degrees090 = 6, which leaves 5 and 7 to 11 unnamed.
    /// </summary>
    [Wrapper("OdDbMLeaderStyle::SegmentAngleType")]
    public enum AngleConstraint : int
    {
        DegreesAny = 0,
        Degrees015 = 1,
        Degrees030 = 2,
        Degrees045 = 3,
        Degrees060 = 4,
        Degrees090 = 6,
        DegreesHorz = 12,
    }

    [Wrapper("OdDbLeader::AnnoType")]
    public enum AnnotationType : int
    {
        MText = 0,
        FeatureControlFrame = 1,
        BlockRef = 2,
        NoAnnotation = 3,
    }

    /// <summary>
    /// True is 0, so default(AnnotativeStates) and an unset field read as True; the numbering is
    /// the reverse of converting a bool to 0 or 1.
    /// </summary>
    public enum AnnotativeStates : int
    {
        True = 0,
        False = 1,
        NotApplicable = 2,
    }

    /// <summary>
    /// Bits combine with OR; for example OnProxyDetection | OnLoadRequest is 9, and testing one
    /// reason means masking, as in (reasons &amp; OnLoadRequest) != 0.
    /// </summary>
    [Flags]
    public enum ApplicationLoadReasons : int
    {
        OnProxyDetection = 1,
        OnAutoCADStartup = 2,
        OnCommandInvocation = 4,
        OnLoadRequest = 8,
        LoadDisabled = 16,
        TransparentlyLoadable = 32,
    }

    /// <summary>
    /// The values sit at -1000, 0 and 1000, so priorities order by their numbers with the
    /// undetermined case in the middle.
    /// </summary>
    [Wrapper("AcDbAssocEvaluationPriority")]
    public enum AssocEvaluationPriority : int
    {
        CannotBeEvaluatedAssocEvaluationPriority = -1000,
        CannotDermineAssocEvaluationPriority = 0,
        CanBeEvaluatedAssocEvaluationPriority = 1000,
    }

    /// <summary>
    /// Values are single bits but the type has no Flags attribute; a combination such as FirstPoint
    /// | ThirdPoint (5) is still a valid value, but ToString prints it as a number.
    /// </summary>
    public enum AssocFlags : int
    {
        FirstPoint = 1,
        SecondPoint = 2,
        ThirdPoint = 4,
        FourthPoint = 8,
    }

    [Wrapper("AcDbAssocStatus")]
    public enum AssocStatus : int
    {
        IsUpToDateAssocStatus = 0,
        ChangedDirectlyAssocStatus = 1,
        ChangedTransitivelyAssocStatus = 2,
        ChangedNoDifferenceAssocStatus = 3,
        FailedToEvaluateAssocStatus = 4,
        ErasedAssocStatus = 5,
        SuppressedAssocStatus = 6,
    }

    /// <summary>
    /// Values 1 to 9 run row by row through a 3 by 3 grid from TopLeft to BottomRight, 10 to 12 are
    /// the Base row, and 13 to 24 go in fours by suffix (Align, Fit, Mid), each four in the order
    /// Base, Bottom, Middle, Top; members are declared alphabetically, not by value.
    /// </summary>
    public enum AttachmentPoint : int
    {
        BaseAlign = 13,
        BaseCenter = 11,
        BaseFit = 17,
        BaseLeft = 10,
        BaseMid = 21,
        BaseRight = 12,
        BottomAlign = 14,
        BottomCenter = 8,
        BottomFit = 18,
        BottomLeft = 7,
        BottomMid = 22,
        BottomRight = 9,
        MiddleAlign = 15,
        MiddleCenter = 5,
        MiddleFit = 19,
        MiddleLeft = 4,
        MiddleMid = 23,
        MiddleRight = 6,
        TopAlign = 16,
        TopCenter = 2,
        TopFit = 20,
        TopLeft = 1,
        TopMid = 24,
        TopRight = 3,
    }

    /// <summary>
    /// No member has value 0, so default(AuditPass) is not a named pass.
    /// </summary>
    [Wrapper("OdDbAuditInfo::AuditPass")]
    public enum AuditPass : int
    {
        Pass1 = 1,
        Pass2 = 2,
    }

    /// <summary>
    /// Each value is a distinct bit, though without a Flags attribute; for example UseSoftwareHLR |
    /// ForThumbnail is 9.
    /// </summary>
    public enum BitmapDeviceFlags : int
    {
        UseSoftwareHLR = 1,
        For2dExportRender = 2,
        For2dExportRenderHLR = 4,
        ForThumbnail = 8,
    }

    [Wrapper("OdDbMLeaderStyle::BlockConnectionType")]
    public enum BlockConnectionType : int
    {
        ConnectExtents = 0,
        ConnectBase = 1,
    }

    [Wrapper("OdDbBlockTableRecord::BlockScaling")]
    public enum BlockScaling : int
    {
        Any = 0,
        Uniform = 1,
    }

    public enum BooleanOperationType : int
    {
        BoolUnite = 0,
        BoolIntersect = 1,
        BoolSubtract = 2,
    }

    /// <summary>
    /// Values 1 to 9 match the same-named members of AttachmentPoint, so a cast between the two
    /// keeps the position; BottomLeft (7) is declared after BottomCenter (8).
    /// </summary>
    public enum CellAlignment : int
    {
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 3,
        MiddleLeft = 4,
        MiddleCenter = 5,
        MiddleRight = 6,
        BottomCenter = 8,
        BottomLeft = 7,
        BottomRight = 9,
    }

    /// <summary>
    /// None is 0 and Label | Data is 3, so a test for Label has to mask rather than compare for
    /// equality.
    /// </summary>
    [Flags]
    public enum CellClass : int
    {
        None = 0,
        Label = 1,
        Data = 2,
    }

    /// <summary>
    /// No member is 0, so a zero value falls outside the named layouts.
    /// </summary>
    public enum CellContentLayout : int
    {
        Flow = 1,
        StackedHorizontal = 2,
        StackedVertical = 4,
    }

    public enum CellContentTypes : int
    {
        Unknown = 0,
        Value = 1,
        Field = 2,
        Block = 4,
    }

    /// <summary>
    /// Same bits as CellMargins except that Right and Left trade places: here Right is 2 and Left
    /// is 8, so casting one type to the other turns a right edge into a left margin.
    /// </summary>
    public enum CellEdgeMasks : int
    {
        TopMask = 1,
        RightMask = 2,
        BottomMask = 4,
        LeftMask = 8,
    }

    public enum CellMargins : int
    {
        Top = 1,
        Left = 2,
        Bottom = 4,
        Right = 8,
    }

    public enum CellOption : int
    {
        None = 0,
        InheritCellFormat = 1,
    }

    /// <summary>
    /// Each member after Invalid is a separate power of two, from DataType = 1 up to
    /// MarginVertSpacing = 262144 (2 to the 18th), so a mask such as Rotation | Scale | Alignment
    /// is 28.
    /// </summary>
    public enum CellProperties : int
    {
        Invalid = 0,
        DataType = 1,
        DataFormat = 2,
        Rotation = 4,
        Scale = 8,
        Alignment = 16,
        ContentColor = 32,
        TextStyle = 64,
        TextHeight = 128,
        AutoScale = 256,
        BackgroundColor = 512,
        MarginLeft = 1024,
        MarginTop = 2048,
        MarginRight = 4096,
        MarginBottom = 8192,
        ContentLayout = 16384,
        MergeAll = 32768,
        FlowDirBtoT = 65536,
        MarginHorzSpacing = 131072,
        MarginVertSpacing = 262144,
    }

    /// <summary>
    /// ContentLocked, ContentReadOnly, Linked and ContentModifiedAfterUpdate take bits 1 to 8 and
    /// the three Format states take 16 to 64, so ContentLocked | FormatLocked is 17.
    /// </summary>
    public enum CellStates : int
    {
        None = 0,
        ContentLocked = 1,
        ContentReadOnly = 2,
        Linked = 4,
        ContentModifiedAfterUpdate = 8,
        FormatLocked = 16,
        FormatReadOnly = 32,
        FormatModifiedAfterUpdate = 64,
    }

    /// <summary>
    /// Values run 0 to 11 consecutively and are not bits; only Unknown (0) and Double (2) share a
    /// number with the same-named DataType members, while Point is 4 here but 16 in DataType.
    /// </summary>
    public enum CellType : int
    {
        Unknown = 0,
        Integer = 1,
        Double = 2,
        CharPtr = 3,
        Point = 4,
        ObjectId = 5,
        HardOwnerId = 6,
        SoftOwnerId = 7,
        HardPtrId = 8,
        SoftPtrId = 9,
        Bool = 10,
        Vector = 11,
    }

    [Wrapper("OdDbRasterImage::ClipBoundaryType")]
    public enum ClipBoundaryType : int
    {
        Invalid = 0,
        Rectangle = 1,
        Poly = 2,
    }

    public enum CollisionType : int
    {
        None = 0,
        Solid = 1,
    }

    /// <summary>
    /// NoColumns is 0 and thus the default, though it is declared second.
    /// </summary>
    public enum ColumnType : int
    {
        DynamicColumns = 2,
        NoColumns = 0,
        StaticColumns = 1,
    }

    [Wrapper("OdDbHelix::ConstrainType")]
    public enum ConstrainType : int
    {
        TurnHeight = 0,
        Turns = 1,
        Height = 2,
    }

    [Wrapper("OdDbMLeaderStyle::ContentType")]
    public enum ContentType : int
    {
        NoneContent = 0,
        BlockContent = 1,
        MTextContent = 2,
        ToleranceContent = 3,
    }

    /// <summary>
    /// Contexts 0 to 4 are consecutive, while OrignalPath sits apart at 256.
    /// </summary>
    public enum DataLinkGetSourceContext : int
    {
        Etransmit = 1,
        FileWatcher = 3,
        Other = 4,
        Unknown = 0,
        XrefManager = 2,
        OrignalPath = 256,
    }

    public enum DataLinkOption : int
    {
        Anonymous = 1,
        DisableInLT = 4,
        None = 0,
        PersistCache = 2,
    }

    /// <summary>
    /// Every member after Unknown is a distinct power of two from 1 to 512, unlike CellType, which
    /// numbers its types consecutively.
    /// </summary>
    public enum DataType : int
    {
        Unknown = 0,
        Long = 1,
        Double = 2,
        String = 4,
        Date = 8,
        Point = 16,
        Point3d = 32,
        ObjectId = 64,
        Buffer = 128,
        Resbuf = 256,
        General = 512,
    }

    /// <summary>
    /// No member has value 5, so a cast from 5 gives an unnamed DeepCloneType for which
    /// Enum.IsDefined returns false.
    /// </summary>
    [Wrapper("OdDb::DeepCloneType")]
    public enum DeepCloneType : int
    {
        Copy = 0,
        Explode = 1,
        Block = 2,
        XrefBind = 3,
        SymbolTableMerge = 4,
        Insert = 6,
        Wblock = 7,
        Objects = 8,
        XrefInsert = 9,
        InsertCopy = 10,
        WblockObjects = 11,
    }

    public enum DefaultLightingType : int
    {
        OneDistantLight = 0,
        TwoDistantLights = 1,
    }

    [Wrapper("DimArrowFlags")]
    public enum DimArrowFlag : int
    {
        FirstArrow = 0,
        SecondArrow = 1,
    }

    /// <summary>
    /// Many names share a number: 0 is Xline1Point, OriginPoint, Xline1Start, ChordPoint and
    /// LeaderPoint, and 1 to 3 are shared the same way, so ToString or Enum.GetName may return any
    /// alias and comparisons must be numeric.
    /// </summary>
    public enum DimAssocPointType : int
    {
        Xline1Point = 0,
        Xline2Point = 1,
        OriginPoint = 0,
        DefiningPoint = 1,
        Xline1Start = 0,
        Xline1End = 1,
        Xline2Start = 2,
        Xline2End = 3,
        VertexPoint = 2,
        ChordPoint = 0,
        CenterPoint = 1,
        FarChordPoint = 1,
        OverrideCenterPoint = 2,
        AngLineStart = 2,
        JogPoint = 3,
        AngLineEnd = 3,
        LeaderPoint = 0,
    }

    /// <summary>
    /// Mark is 0, so the default value is Mark even though Line is declared first.
    /// </summary>
    public enum DimensionCenterMarkType : int
    {
        Line = 1,
        Mark = 0,
        None = 2,
    }

    /// <summary>
    /// Declared in reverse numeric order; DragStart is 0 and therefore the default.
    /// </summary>
    [Wrapper("OdDb::DragStatus")]
    public enum DragStatus : int
    {
        DragAbort = 2,
        DragEnd = 1,
        DragStart = 0,
    }

    [Wrapper("OdDbMLeaderStyle::DrawLeaderOrderType")]
    public enum DrawLeaderOrderType : int
    {
        DrawLeaderHeadFirst = 0,
        DrawLeaderTailFirst = 1,
    }

    [Wrapper("OdDbMLeaderStyle::DrawMLeaderOrderType")]
    public enum DrawMLeaderOrderType : int
    {
        DrawContentFirst = 0,
        DrawLeaderFirst = 1,
    }

    [Wrapper("OdDb::DuplicateRecordCloning")]
    public enum DuplicateRecordCloning : int
    {
        NotApplicable = 0,
        Ignore = 1,
        Replace = 2,
        RefMangleName = 3,
        MangleName = 4,
        UnmangleName = 5,
    }

    /// <summary>
    /// Declared out of numeric order: NoUnits is 0 and the default, then Angular 1, Distance 2,
    /// Area 3.
    /// </summary>
    [Wrapper("OdDbDynBlockReferenceProperty::UnitsType")]
    public enum DynamicBlockReferencePropertyUnitsType : int
    {
        Angular = 1,
        Area = 3,
        Distance = 2,
        NoUnits = 0,
    }

    [Wrapper("OdDb::EndCaps")]
    public enum EndCap : int
    {
        None = 0,
        Round = 1,
        Angle = 2,
        Square = 3,
    }

    [Wrapper("AcDbEntity::VisualStyleType")]
    public enum EntityVisualStyleType : int
    {
        EdgeVisualStyle = 2,
        FaceVisualStyle = 1,
        FullVisualStyle = 0,
    }

    /// <summary>
    /// AllEmptyObj is -1 with every bit set, so it covers ZeroLengthCurve (1) and EmptyText (2),
    /// and ANDing any EraseFlags value with it returns that value unchanged.
    /// </summary>
    [Flags]
    public enum EraseFlags : int
    {
        AllEmptyObj = -1,
        EmptyText = 2,
        ZeroLengthCurve = 1,
    }

    [Flags]
    public enum EvalFields : int
    {
        NoFlags = 0,
        Recursive = 1,
    }

    public enum ExposureType : int
    {
        Automatic = 0,
        Logarithmic = 1,
    }

    /// <summary>
    /// Bits combine, e.g. FieldCode | AddMarkers is 17.
    /// </summary>
    [Flags]
    public enum FieldCodeFlags : int
    {
        FieldCode = 1,
        EvaluatedText = 2,
        EvaluatedChildren = 4,
        ObjectReference = 8,
        AddMarkers = 16,
        EscapeBackslash = 32,
        StripOptions = 64,
        PreserveFields = 128,
        TextField = 256,
    }

    /// <summary>
    /// Each context is one bit from Open = 1 to Preview = 64; no member is 0.
    /// </summary>
    [Flags]
    public enum FieldEvaluationContext : int
    {
        Open = 1,
        Save = 2,
        Plot = 4,
        Etransmit = 8,
        Regen = 16,
        Demand = 32,
        Preview = 64,
    }

    /// <summary>
    /// Automatic is 63, the OR of all six On bits from OnOpen (1) to OnDemand (32), and Disable is
    /// 0, so Automatic &amp; ~OnPlot (59) selects every trigger except plotting.
    /// </summary>
    [Flags]
    public enum FieldEvaluationOptions : int
    {
        Disable = 0,
        OnOpen = 1,
        OnSave = 2,
        OnPlot = 4,
        OnEtransmit = 8,
        OnRegen = 16,
        OnDemand = 32,
        Automatic = 63,
    }

    /// <summary>
    /// Statuses are bits, so values such as NotYetEvaluated | SyntaxError (9) can be formed; no
    /// member is 0.
    /// </summary>
    [Flags]
    public enum FieldEvaluationStatus : int
    {
        NotYetEvaluated = 1,
        Success = 2,
        EvaluatorNotFound = 4,
        SyntaxError = 8,
        InvalidCode = 16,
        InvalidContext = 32,
        OtherError = 64,
    }

    [Flags]
    public enum FieldFilingOptions : int
    {
        SkipFilingResult = 1,
    }

    /// <summary>
    /// States are separate bits from Initialized = 1 to HasFormattedString = 32, so Initialized |
    /// Compiled | Evaluated is 11.
    /// </summary>
    [Flags]
    public enum FieldState : int
    {
        Initialized = 1,
        Compiled = 2,
        Modified = 4,
        Evaluated = 8,
        HasCache = 16,
        HasFormattedString = 32,
    }

    /// <summary>
    /// Modes start at 1, so 0 is not a named mode.
    /// </summary>
    [Wrapper("OdDbDatabase::OpenMode")]
    public enum FileOpenMode : int
    {
        OpenForReadAndReadShare = 1,
        OpenForReadAndWriteNoShare = 2,
        OpenForReadAndAllShare = 3,
        OpenTryForReadShare = 4,
    }

    [Wrapper("OdDbFiler::FilerType")]
    public enum FilerType : int
    {
        FileFiler = 0,
        CopyFiler = 1,
        UndoFiler = 2,
        BagFiler = 3,
        IdXlateFiler = 4,
        PageFiler = 5,
        DeepCloneFiler = 6,
        IdFiler = 7,
        PurgeFiler = 8,
        WblockCloneFiler = 9,
    }

    /// <summary>
    /// Styles run consecutively from FsSolid = 64, and FsLast repeats 73, the value of FsUseObject,
    /// so ToString of 73 may print either name.
    /// </summary>
    [Wrapper("OdPs::FillStyle")]
    public enum FillStyle : int
    {
        FsSolid = 64,
        FsCheckerboard = 65,
        FsCrosshatch = 66,
        FsDiamonds = 67,
        FsHorizontalBars = 68,
        FsSlantLeft = 69,
        FsSlantRight = 70,
        FsSquareDots = 71,
        FsVerticalBars = 72,
        FsUseObject = 73,
        FsLast = 73,
    }

    [Wrapper("OdDbHostAppServices::FindFileHint")]
    public enum FindFileHint : int
    {
        Default = 0,
        FontFile = 1,
        CompiledShapeFile = 2,
        TrueTypeFontFile = 3,
        EmbeddedImageFile = 4,
        XRefDrawing = 5,
        PatternFile = 6,
        ArxApplication = 7,
        FontMapFile = 8,
        UnderlayFile = 9,
        TextureMapFile = 10,
    }

    /// <summary>
    /// NotSet is 0, the four directions take 1 to 4 and ByStyle is 5, declared out of numeric
    /// order.
    /// </summary>
    public enum FlowDirection : int
    {
        NotSet = 0,
        BottomToTop = 4,
        ByStyle = 5,
        LeftToRight = 1,
        RightToLeft = 2,
        TopToBottom = 3,
    }

    /// <summary>
    /// ForEditing, ForExpression, UseMaximumPrecision and IgnoreMtextFormat are bits 1, 2, 4 and 8,
    /// with IgnoreMtextFormat declared before the smaller UseMaximumPrecision.
    /// </summary>
    public enum FormatOption : int
    {
        FormatOptionNone = 0,
        ForEditing = 1,
        ForExpression = 2,
        IgnoreMtextFormat = 8,
        UseMaximumPrecision = 4,
    }

    /// <summary>
    /// ImageFrameInvalid is -1, below ImageFrameOff at 0, so the default value is ImageFrameOff.
    /// </summary>
    [Wrapper("OdDbRasterVariables::FrameSettings")]
    public enum FrameSetting : int
    {
        ImageFrameInvalid = -1,
        ImageFrameOff = 0,
        ImageFrameAbove = 1,
        ImageFrameBelow = 2,
        ImageFrameOnNoPlot = 3,
    }

    /// <summary>
    /// Bits combine, e.g. GripPointsOnly | CyclableGripsOnly is 3.
    /// </summary>
    [Flags]
    [Wrapper("OdDbGripOperations::GetGripPointsFlags")]
    public enum GetGripPointsFlags : int
    {
        GripPointsOnly = 1,
        CyclableGripsOnly = 2,
        DynamicDimensionMode = 4,
    }

    [Wrapper("AcDbLight::GlyphDisplayType")]
    public enum GlyphDisplayType : int
    {
        GlyphDisplayAuto = 0,
        GlyphDisplayOn = 1,
        GlyphDisplayOff = 2,
    }

    [Wrapper("OdDbHatch::GradientPatternType")]
    public enum GradientPatternType : int
    {
        PreDefinedGradient = 0,
        UserDefinedGradient = 1,
    }

    [Wrapper("OdDbProxyEntity::GraphicsMetafileType")]
    public enum GraphicsMetafileType : int
    {
        NoMetafile = 0,
        BoundingBox = 1,
        FullGraphics = 2,
    }

    public enum GridLineStyle : int
    {
        Single = 1,
        Double = 2,
    }

    /// <summary>
    /// Composite members are ORs of the single lines: HorizontalGridLines 7 = 1|2|4, InnerGridLines
    /// 18 = 2|16, OuterGridLines 45 = 1|4|8|32, VerticalGridLines 56 = 8|16|32 and AllGridLines 63
    /// covers all six; there is no Flags attribute, so ToString prints other combinations as
    /// numbers.
    /// </summary>
    public enum GridLineType : int
    {
        InvalidGridLine = 0,
        HorizontalTop = 1,
        HorizontalInside = 2,
        HorizontalBottom = 4,
        HorizontalGridLines = 7,
        VerticalLeft = 8,
        VerticalInside = 16,
        InnerGridLines = 18,
        VerticalRight = 32,
        OuterGridLines = 45,
        VerticalGridLines = 56,
        AllGridLines = 63,
    }

    /// <summary>
    /// Invalid is 0 and the rest are bits 1 to 32 whose names match GridPropertyParameter fields,
    /// e.g. Color | Visibility is 24.
    /// </summary>
    public enum GridProperties : int
    {
        Invalid = 0,
        LineStyle = 1,
        LineWeight = 2,
        Linetype = 4,
        Color = 8,
        Visibility = 16,
        DoubleLineSpacing = 32,
    }

    [Wrapper("OdDb::GripStat")]
    public enum GripStatus : int
    {
        GripsDone = 0,
        GripsToBeDeleted = 1,
        DimDataToBeDeleted = 2,
    }

    /// <summary>
    /// Values fall in separate ranges: ArrowMark 1, LeaderLineMark 5001, DoglegMark 10001, and the
    /// MText, MTextUnderLine, Tolerance and Block marks at 15001 to 15004.
    /// </summary>
    [Wrapper("OdDbMLeader::gsMarkType")]
    public enum GsMarkType : int
    {
        ArrowMark = 1,
        BlockMark = 15004,
        DoglegMark = 10001,
        LeaderLineMark = 5001,
        MTextMark = 15001,
        MTextUnderLineMark = 15002,
        None = 0,
        ToleranceMark = 15003,
    }

    /// <summary>
    /// Edge kinds start at Line = 1; no member is 0.
    /// </summary>
    [Wrapper("OdDbHatch::HatchEdgeType")]
    public enum HatchEdgeType : int
    {
        CircularArc = 2,
        EllipticalArc = 3,
        Line = 1,
        Spline = 4,
    }

    /// <summary>
    /// Default is 0 and the others are bits, so External | Polyline is 3 and testing for Outermost
    /// needs (type &amp; Outermost) != 0.
    /// </summary>
    [Flags]
    [Wrapper("OdDbHatch::HatchLoopType")]
    public enum HatchLoopTypes : int
    {
        Default = 0,
        External = 1,
        Polyline = 2,
        Derived = 4,
        Textbox = 8,
        Outermost = 16,
        NotClosed = 32,
        SelfIntersecting = 64,
        TextIsland = 128,
        Duplicate = 256,
    }

    [Wrapper("OdDbHatch::HatchObjectType")]
    public enum HatchObjectType : int
    {
        HatchObject = 0,
        GradientObject = 1,
    }

    public enum HatchPatternType : int
    {
        UserDefined = 0,
        PreDefined = 1,
        CustomDefined = 2,
    }

    [Wrapper("OdDbHatch::HatchStyle")]
    public enum HatchStyle : int
    {
        Normal = 0,
        Outer = 1,
        Ignore = 2,
    }

    /// <summary>
    /// Show | Clip is 5; no member is 0.
    /// </summary>
    [Wrapper("OdDbRasterImage::ImageDisplayOpt")]
    [Flags]
    public enum ImageDisplayOptions : int
    {
        Show = 1,
        ShowUnaligned = 2,
        Clip = 4,
        Transparent = 8,
    }

    public enum ImageOrg : int
    {
        Bitonal = 0,
        Palette = 1,
        Gray = 2,
        RGBA = 3,
        BGRA = 4,
        ARGB = 5,
        ABGR = 6,
        BGR = 7,
        RGB = 8,
    }

    /// <summary>
    /// Invalid is -1, so the default value is Draft (0).
    /// </summary>
    [Wrapper("OdDbRasterVariables::ImageQuality")]
    public enum ImageQuality : int
    {
        Invalid = -1,
        Draft = 0,
        High = 1,
    }

    /// <summary>
    /// NoIndex is 0 and IndexByLayer | IndexSpatially is 3.
    /// </summary>
    [Flags]
    public enum IndexCreation : int
    {
        IndexByLayer = 1,
        IndexSpatially = 2,
        NoIndex = 0,
    }

    /// <summary>
    /// ExtendBoth is 3, the OR of ExtendThis (1) and ExtendArgument (2), while OnBothOperands is 0.
    /// </summary>
    [Wrapper("OdDb::Intersect")]
    public enum Intersect : int
    {
        OnBothOperands = 0,
        ExtendThis = 1,
        ExtendArgument = 2,
        ExtendBoth = 3,
    }

    [Wrapper("OdDb::JoinStyle")]
    public enum JoinStyle : int
    {
        StyleNone = 0,
        StyleRound = 1,
        StyleAngle = 2,
        StyleFlat = 3,
    }
}
