/*
 * Defines the abstract rendering context that drawing code queries, with defaults for optional
 * capabilities. ImpContext is a concrete subclass that pins PostScript output and boundary
 * clipping to false.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Colors;
using Teigha.GraphicsInterface.internalutils;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiContext")]
  public abstract class Context : RXObject
  {
    internal unsafe OdGiContext* GetImpObj()
    {
      return (OdGiContext*)this.UnmanagedObject.ToPointer();
    }

    protected Context(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    /// <summary>
    /// Switching off fast move-drag does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void DisableFastMoveDrag() {     
    }
    public abstract Database Database { get; }
    /// <summary>
    /// Unless overridden, ByBlock lineweight resolves to LineWeight000, nesting reports false,
    /// EffectiveColor is a default EntityColor, and TrueType text is reported as supported.
    /// </summary>
    public virtual LineWeight ByBlockLineWeight { get { return LineWeight.LineWeight000; } }
    public abstract bool IsPlotGeneration { [return: MarshalAs(UnmanagedType.U1)]  get; }
    public abstract bool IsPostScriptOut { [return: MarshalAs(UnmanagedType.U1)] get; }
    public virtual bool IsNesting { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    public virtual EntityColor EffectiveColor { get { return new EntityColor(); } }
    public abstract bool IsBoundaryClipping { [return: MarshalAs(UnmanagedType.U1)] get; }
    public virtual bool SupportsTrueTypeText { [return: MarshalAs(UnmanagedType.U1)] get { return true; } }
  }

    partial class ImpContext : Context
    {
        /// <summary>
        /// Wraps an existing native context and passes autoDelete straight to RXObject.
        /// </summary>
        public ImpContext(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        public override bool IsPostScriptOut
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        public override bool IsBoundaryClipping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }
    }
}
