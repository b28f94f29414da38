using System;


namespace Teigha.Runtime
{
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.DatabaseServices;

  ///
  /// This class represents the collection of system objects.
  public sealed class SystemObjects
  {
    internal static DynamicLinker m_dynamicLinker;
    static SystemObjects() { m_dynamicLinker = null; }
    private SystemObjects()
    {
    }
    /// <summary>A gateway to the loader of Teigha extension modules.</summary>
    /// <remarks>
    /// Returns a wrapper for the loader of Teigha extension modules, which permits dynamic loading,
    /// unloading, and enquiry of Teigha extensions.
    /// </remarks>
    public static unsafe DynamicLinker DynamicLinker
    {
      get
      {
        if (m_dynamicLinker == null)
        {
          IntPtr ptr = new IntPtr(TD_Db.odrxDynamicLinker());
          m_dynamicLinker = new DynamicLinker(ptr, false);
        }
        return m_dynamicLinker;
      }
    }
  }
}
