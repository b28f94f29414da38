/*
 * Carries a view's client information as a value with read-only public properties; its four fields
 * are internal, so only this assembly fills them.
 */
using Teigha.Geometry;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  [Teigha.Runtime.Wrapper("AcGsClientViewInfo")]
  public struct ClientViewInfo
  {
    internal int m_viewportId;
    internal int m_acadWindowId;
    internal long m_viewportObjectId;
    internal uint m_viewportFlags;
    /// <summary>
    /// Sets every field to zero, the same state as default(ClientViewInfo).
    /// </summary>
    internal void init()
    {
      m_viewportId = 0;
      m_acadWindowId = 0;
      m_viewportObjectId = (long)(0L);
      m_viewportFlags = 0;
    }
    public int ViewportId { get { return m_viewportId; } }
    public int AcadWindowId { get { return m_acadWindowId; } }
    public long ViewportObjectId { get { return m_viewportObjectId; } }
    public uint ViewportFlags { get { return m_viewportFlags; } }
  }
}
