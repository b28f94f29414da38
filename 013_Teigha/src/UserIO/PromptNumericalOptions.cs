/*
 * Shared base for the distance, double and integer prompt options. It holds the numeric input
 * flags: arbitrary input, negative values, no input, zero and use of a default value. The default
 * value itself lives in each subclass, because its type differs between them. Each flag starts
 * false and is stored without validation.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptNumericalOptions : PromptEditorOptions
  {
    private bool m_AllowArbitraryInput;
    private bool m_AllowNegative;
    private bool m_AllowNone;
    private bool m_AllowZero;
    private bool m_UseDefaultValue;

    public bool AllowArbitraryInput
    {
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

    public bool AllowNegative
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_AllowNegative;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_AllowNegative = value;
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

    /// <summary>
    /// An empty constructor runs the parameterless PromptEditorOptions constructor, so every
    /// numeric option starts with an empty message.
    /// </summary>
    public PromptNumericalOptions()
    {
    }
  }
}
