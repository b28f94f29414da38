using System;
using System.Collections.Generic;
using System.IO;

namespace Teigha.DatabaseServices
{
  public abstract partial class HostApplicationServices
  {
    private static Database s_workingDatabase;

    /// <summary>
    /// The database that commands work on; the host sets it.
    /// </summary>
    public static Database WorkingDatabase
    {
      get { return s_workingDatabase; }
      set { s_workingDatabase = value; }
    }

    /// <summary>
    /// Lets the host's font services read the font file and fill the descriptor.
    /// </summary>
    public unsafe bool TtfFileNameByDescriptor(Teigha.GraphicsInterface.TtfDescriptor description, string fileName)
    {
      return TD_Db.odDbHostAppServices_ttfFileNameByDescriptor(GetImpObj(), description.GetImpObj(), fileName);
    }

    /// <summary>
    /// The system's font folders that exist: the Windows fonts folder, else the usual Unix ones.
    /// </summary>
    public List<String> GetSystemFontFolders()
    {
      List<String> folders = new List<String>();
      string[] candidates = {
        Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
        "/usr/share/fonts", "/usr/local/share/fonts",
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
      foreach (string folder in candidates)
        if (!String.IsNullOrEmpty(folder) && Directory.Exists(folder) && !folders.Contains(folder))
          folders.Add(folder);
      return folders;
    }
  }
}
