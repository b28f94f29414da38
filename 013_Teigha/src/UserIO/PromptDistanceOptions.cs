/*
 * Options for a distance prompt, adding a base point, a default value and flags for 2D-only input,
 * using the base point and drawing a dashed line to the numeric flags inherited from
 * PromptNumericalOptions. There is no constructor here, so the inherited parameterless chain sets
 * an empty message. Each property only stores its value.
 */
using System.Runtime.InteropServices;

namespace Teigha.UserIO
{
  public class PromptDistanceOptions : PromptNumericalOptions
  {
    private string m_message;
    private string m_globalKeywords;
    /// <summary>
    /// Matters only when UseBasePoint is true.
    /// </summary>
    private Teigha.Geometry.Point3d m_BasePoint;
    /// <summary>
    /// Matters only when the inherited UseDefaultValue flag is true.
    /// </summary>
    private double m_DefaultValue;
    private bool m_Only2d;
    private bool m_UseBasePoint;
    private bool m_UseDashedLine;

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

    public bool Only2d
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.m_Only2d;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this.m_Only2d = value;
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
  }
}
