/*
 * Options for prompting the user for an angle. It stores the message, the optional global keywords
 * and a set of flags: whether arbitrary input, none or zero is accepted, and whether the angle
 * base, a base point, a dashed line or a default value is used. The message strings go to the
 * PromptEditorOptions constructors and are also kept in local fields. Every property is a plain
 * field read or write with no validation, so the options have no effect until a prompting routine
 * reads them.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptAngleOptions : PromptEditorOptions
  {
    private string m_message;
    private string m_globalKeywords;
    private bool m_AllowArbitraryInput;
    private bool m_AllowNone;
    private bool m_AllowZero;
    /// <summary>
    /// Matters only when UseBasePoint is true; until then it keeps the default Point3d value.
    /// </summary>
    private Teigha.Geometry.Point3d m_BasePoint;
    /// <summary>
    /// Matters only when UseDefaultValue is true.
    /// </summary>
    private double m_DefaultValue;
    private bool m_UseAngleBase;
    private bool m_UseBasePoint;
    private bool m_UseDashedLine;
    private bool m_UseDefaultValue;

    /// <summary>
    /// The first argument can hold both the message and the keywords; the base class receives both
    /// strings unchanged.
    /// </summary>
    public PromptAngleOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      this.m_message = messageAndKeywords;
      this.m_globalKeywords = globalKeywords;
    }

    /// <summary>
    /// Without global keywords, m_globalKeywords stays null.
    /// </summary>
    public PromptAngleOptions(string message)
      : base(message)
    {
      this.m_message = message;
    }

    public bool AllowArbitraryInput
    {
      // MarshalAs U1 makes this bool marshal as a single byte when it crosses into native code;
      // the same pattern repeats on each bool accessor.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowArbitraryInput;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowArbitraryInput = value;
      }
    }

    public bool AllowNone
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowNone;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowNone = value;
      }
    }

    public bool AllowZero
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowZero;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowZero = value;
      }
    }

    public Teigha.Geometry.Point3d BasePoint
    {
      get
      {
        return this.m_BasePoint;
      }
      set
      {
        this.m_BasePoint = value;
      }
    }

    public double DefaultValue
    {
      get
      {
        return this.m_DefaultValue;
      }
      set
      {
        this.m_DefaultValue = value;
      }
    }

    public bool UseAngleBase
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseAngleBase;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseAngleBase = value;
      }
    }

    public bool UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseBasePoint;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseBasePoint = value;
      }
    }

    public bool UseDashedLine
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseDashedLine;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseDashedLine = value;
      }
    }

    public bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_UseDefaultValue;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_UseDefaultValue = value;
      }
    }
  }
}
