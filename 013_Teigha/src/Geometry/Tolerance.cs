using System.Security.Permissions;

using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeTol")]
  public unsafe struct Tolerance
  {
    /// <summary>
    /// Settable only inside this assembly. A default Tolerance holds 0 in both fields.
    /// </summary>
    internal double m_equalVector, m_equalPoint;
    public double EqualPoint
    {
      get{ return m_equalPoint; }
    }
    public double EqualVector
    {
      get{ return m_equalVector; }
    }
  }
}
