/*
 * Declares the public vocabulary of the user-input layer: event-handler delegates, status and mode
 * enums, two flag sets and a prompt options class, plus fixed-size opaque native structs. None of
 * it runs logic; the numeric enum values and the struct sizes are the contract, so reordering
 * members or editing a Size changes what every user sees. Flags enums are combined with bitwise
 * OR, while the plain enums hold one value at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.UserIO
{
    /// <summary>
    /// Every delegate here returns void and takes the sender plus one specific argument type, so
    /// handlers attach with += in the usual .NET event pattern.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    /// <summary>
    /// CommandContext reserves 32 bytes: the private long covers only the first 8 and StructLayout
    /// Size pads the rest, so copying a value moves all 32 bytes as one block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass]
    internal struct CommandContext
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct CommandStackReactor
    {
        private long _storage;
    }

    /// <summary>
    /// NoSpecialCursor is the only negative value; the rest run 0 to 11 without gaps, so
    /// default(CursorType) is Crosshair.
    /// </summary>
    public enum CursorType
    {
        NoSpecialCursor = -1,
        Crosshair = 0,
        RectangularCursor = 1,
        RubberBand = 2,
        NotRotated = 3,
        TargetBox = 4,
        RotatedCrosshair = 5,
        CrosshairNoRotate = 6,
        Invisible = 7,
        EntitySelect = 8,
        Parallelogram = 9,
        EntitySelectNoPerspective = 10,
        PickfirstOrGrips = 11,
    }

    public delegate void DraggingEndedEventHandler(object sender, DraggingEndedEventArgs e);

    public delegate void DraggingEventHandler(object sender, DraggingEventArgs e);

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock92
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock93
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct NativeBlock94
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct OdMgdSSetEditorTracker
    {
        private long _storage;
    }

    public delegate void OnCommandAddedDelegate();

    public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);

    /// <summary>
    /// The constructor only forwards message to PromptEditorOptions; m_basePoint keeps its default
    /// Point3d value until something assigns it.
    /// </summary>
    public class PromptCornerOptions : PromptEditorOptions
    {
        private Point3d m_basePoint;

        public PromptCornerOptions(string message)
            : base(message)
        {
        }
    }

    public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);

    public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);

    public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);

    public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);

    public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);

    public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);

    public delegate void PromptForSelectionEndingEventHandler(object sender, PromptForSelectionEndingEventArgs e);

    public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);

    public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);

    public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);

    public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);

    public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);

    public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);

    public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);

    /// <summary>
    /// Keyword, Cancel and Error are negative and None through OK are positive, so status &lt; 0 is
    /// true for exactly those three; compare against named members rather than raw numbers.
    /// </summary>
    public enum PromptStatus
    {
        Keyword = -5005,
        Cancel = -5002,
        Error = -5001,
        None = 5000,
        Modeless = 5027,
        Other = 5028,
        OK = 5100,
    }

    public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);

    public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);

    public delegate void RolloverEventHandler(object sender, RolloverEventArgs e);

    public enum SamplerStatus
    {
        OK = 0,
        NoChange = 1,
        Cancel = 2,
    }

    /// <summary>
    /// How an object came into a selection set.
    /// </summary>
    public enum SelectionMethod
    {
    }

    public delegate void SelectionAddedEventHandler(object sender, SelectionAddedEventArgs e);

    /// <summary>
    /// Each member is one bit, so combinations add up: PickPoints | Duplicates | SinglePick is 1 +
    /// 2 + 0x10 = 0x13. Normal is 0, so HasFlag(Normal) is always true and tells nothing.
    /// </summary>
    [Flags]
    public enum SelectionFlags
    {
        Normal = 0,
        PickPoints = 1,
        Duplicates = 2,
        NestedEntities = 4,
        SubEntities = 8,
        SinglePick = 0x10,
        PickfirstSet = 0x20,
        PreviousSet = 0x40,
        SubSelection = 0x80,
        Undo = 0x100,
        FailedPickAuto = 0x200,
    }

    /// <summary>
    /// Not a flags enum: values 1 to 14 each name one mode, and 0, the default, matches no member,
    /// so an unset field prints as 0.
    /// </summary>
    public enum SelectionMode
    {
        Window = 1,
        Crossing = 2,
        Box = 3,
        Last = 4,
        Entity = 5,
        All = 6,
        FencePolyline = 7,
        CrossingPolygon = 8,
        WindowPolygon = 9,
        Pick = 10,
        Every = 11,
        Extents = 12,
        Group = 13,
        Previous = 14,
    }

    public delegate void SelectionRemovedEventHandler(object sender, SelectionRemovedEventArgs e);

    public delegate void SelectionTextInputEventHandler(object sender, SelectionTextInputEventArgs e);

    public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct UserIO
    {
        private long _storage;
    }

    /// <summary>
    /// One bit per member, but 0x4000 has no name and there is no zero member: OR-ing every member
    /// gives 0x3FFF | 0x8000 = 0xBFFF, and a value with no bits set prints as 0.
    /// </summary>
    [Flags]
    public enum UserInputControls
    {
        GovernedByOrthoMode = 1,
        NullResponseAccepted = 2,
        DoNotEchoCancelForCtrlC = 4,
        DoNotUpdateLastPoint = 8,
        NoDwgLimitsChecking = 0x10,
        NoZeroResponseAccepted = 0x20,
        NoNegativeResponseAccepted = 0x40,
        Accept3dCoordinates = 0x80,
        AcceptMouseUpAsPoint = 0x100,
        AnyBlankTerminatesInput = 0x200,
        InitialBlankTerminatesInput = 0x400,
        AcceptOtherInputString = 0x800,
        GovernedByUCSDetect = 0x1000,
        NoZDirectionOrtho = 0x2000,
        UseBasePointElevation = 0x8000,
    }
}
