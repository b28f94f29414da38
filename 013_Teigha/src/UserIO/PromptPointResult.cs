/*
 * Prompt result that carries a Point3d alongside the base status and string.
 */
using System;

namespace Teigha.UserIO
{
  public class PromptPointResult : PromptResult
  {
    private Teigha.Geometry.Point3d m_value;

    public Teigha.Geometry.Point3d Value
    {
      get
      {
        return this.m_value;
      }
      set
      {
        this.m_value = value;
      }
    }

    /// <summary>
    /// The point is formatted by its own ToString through string.Format, which gives output of the
    /// form "((status,text),point)".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", (object) base.ToString(provider), (object) this.m_value);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public PromptPointResult()
    {
    }
  }
}
