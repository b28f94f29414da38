/*
 * Declares the abstract base for drag sequences and the option classes its prompts take. A Jig
 * subclass implements Sampler, which reads one point or angle through JigPrompts and returns a
 * SamplerStatus. The option classes stack up: JigPromptOptions adds input controls and a cursor to
 * PromptOptions, and JigPromptGeometryOptions adds an optional base point.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  /// <summary>
  /// Base of the drag sequences Editor.Drag runs: the editor calls Sampler with each input, then
  /// redraws the preview until Sampler gives Cancel or the input is accepted.
  /// </summary>
  public abstract class Jig
  {
    protected Jig()
    {
    }

    public abstract SamplerStatus Sampler(JigPrompts prompts);

    /// <summary>
    /// Returns null unless overridden, so a jig supplies dynamic dimensions only by overriding
    /// this.
    /// </summary>
    public virtual DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale)
    {
      return null;
    }

    /// <summary>
    /// Does nothing unless overridden.
    /// </summary>
    public virtual void OnDimensionValueChanged(DynamicDimensionChangedEventArgs e)
    {
    }
  }

  /// <summary>
  /// The input a jig's Sampler asks for.
  /// </summary>
  public abstract class JigPrompts
  {
    public abstract PromptPointResult AcquirePoint(JigPromptPointOptions options);

    public abstract PromptDoubleResult AcquireAngle(JigPromptAngleOptions options);
  }

  public abstract class JigPromptOptions : PromptOptions
  {
    private UserInputControls m_userInputControls;
    private CursorType m_cursor;

    /// <summary>
    /// With no message, an empty string is passed to PromptOptions.
    /// </summary>
    protected JigPromptOptions()
      : base(string.Empty)
    {
    }

    protected JigPromptOptions(string message)
      : base(message)
    {
    }

    protected JigPromptOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    public UserInputControls UserInputControls
    {
      get { return m_userInputControls; }
      set { m_userInputControls = value; }
    }

    public CursorType Cursor
    {
      get { return m_cursor; }
      set { m_cursor = value; }
    }
  }

  public abstract class JigPromptGeometryOptions : JigPromptOptions
  {
    private Point3d m_basePoint;
    /// <summary>
    /// Starts false, so BasePoint is a default Point3d until both are set; this class only stores
    /// the pair and reads neither.
    /// </summary>
    private bool m_useBasePoint;

    /// <summary>
    /// Chains to the parameterless JigPromptOptions constructor, so the message is empty.
    /// </summary>
    protected JigPromptGeometryOptions()
    {
    }

    protected JigPromptGeometryOptions(string message)
      : base(message)
    {
    }

    protected JigPromptGeometryOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    public Point3d BasePoint
    {
      get { return m_basePoint; }
      set { m_basePoint = value; }
    }

    public bool UseBasePoint
    {
      get { return m_useBasePoint; }
      set { m_useBasePoint = value; }
    }
  }

  public sealed class JigPromptPointOptions : JigPromptGeometryOptions
  {
    public JigPromptPointOptions()
    {
    }

    public JigPromptPointOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }
  }

  public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
  {
    /// <summary>
    /// The only constructor takes a plain message; there is no keyword form.
    /// </summary>
    public JigPromptAngleOptions(string message)
      : base(message)
    {
    }
  }
}
