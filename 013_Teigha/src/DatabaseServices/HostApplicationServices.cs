using System;
using Teigha.Runtime;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents the base interface class for all host applications
  /// that need access to the database services.
  /// </summary>
  [Teigha.Runtime.Wrapper("AcDbHostApplicationServices")]
  public abstract partial class HostApplicationServices : Teigha.Runtime.RXObject
  {
    /// <summary>
    /// Should return the full pathname for the specified file
    /// and object context.
    /// </summary>
    public abstract String FindFile(String fileName, Database database, FindFileHint hint);

    protected internal HostApplicationServices(IntPtr unmanagedObject, bool autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }

    internal unsafe OdDbHostAppServices* GetImpObj()
    {
      return (OdDbHostAppServices*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Retrieves file password.
    /// </summary>
    [Obsolete("Use bool GetPassword instead", false)]
    public virtual String GetPassword(String fileName, PasswordOptions options)
    {
      return String.Format("");
    }

    /// <summary>
    /// Retrieves file password.
    /// </summary>
    public virtual bool GetPassword(String fileName, PasswordOptions options, out String pass)
    {
      pass = null;
      return false;
    }

    public virtual String GetRemoteFile(Uri url, bool ignoreCache)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual Uri GetUrl(String localFile)
    {
      return null;
    }

    public virtual bool IsUrl(String filePath)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual void LoadApplication(String appName, ApplicationLoadReasons why, bool printIt, bool asCmd)
    {
    }

    public virtual void PutRemoteFile(Uri url, String localFile)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Checks if user break has been requested.
    /// </summary>
    /// <returns>True if user has requested break, false otherwise.</returns>
    public virtual bool UserBreak()
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual ProgressMeter NewProgressMeter()
    {
      return null;
    }
    public virtual String BitmapDevice(Runtime.RXObject viewObj, Database database, BitmapDeviceFlags flag)
    {
      return null;
    }

    /// <summary>
    /// Returns the fonts alternate name for host applications.
    /// </summary>
    public virtual string AlternateFontName
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the name of the host application vendor company to associate this file with in some systems.
    /// </summary>
    public virtual string CompanyName
    {
      get
      {
        return "Example Vendor";
      }
    }

    /// <summary>
    /// Returns the product name of the host application.
    /// </summary>
    public virtual string Product
    {
      get
      {
        return "Sample CAD SDK";
      }
    }

    /// <summary>
    ///Returns the program name (if more than one program with the same product root key is installed). 
    /// </summary>
    public virtual string Program
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the font map name for a host application.
    /// </summary>
    public virtual string FontMapFileName
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the local root folder for host applications.
    /// </summary>
    public virtual string LocalRootFolder
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns a flag that indicates modeler functionality.
    /// </summary>
    public virtual ModelerFlavor ModelerFlavor
    {
      get
      {
        return DatabaseServices.ModelerFlavor.Full;
      }
    }

    /// <summary>
    /// Returns the registry product root key.
    /// </summary>
    public virtual string RegistryProductRootKey
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the roamable root folder for host applications.
    /// </summary>
    public virtual string RoamableRootFolder
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Returns the major release version number of a host application .
    /// </summary>
    public virtual int ReleaseMajorVersion
    {
      get
      {
        return 23;
      }
    }

    /// <summary>
    /// Returns the minor release version number of a host application .
    /// </summary>
    public virtual int ReleaseMinorVersion
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Returns the version string of the host application
    /// </summary>
    public virtual string VersionString
    {
      get
      {
        return ReleaseMajorVersion.ToString() + "." + ReleaseMinorVersion.ToString();
      }
    }

    /// <summary>
    /// Register TrueType fonts from directories and return number of registered fonts.
    /// </summary>
    /// <param name="directories">directories to search for TrueType fonts</param>
    /// <returns>count of registered fonts</returns>
    [System.ComponentModel.Category("For Teigha only")]
    public int RegisterTrueTypeFonts(List<String> directories)
    {
      List<String> filelist = new List<String>();
      for (int i = 0; i < directories.Count; i++)
      { //.TTF
        Module1.CollectFiles(ref filelist, directories[i], "*.ttf");
        //.TTC
        Module1.CollectFiles(ref filelist, directories[i], "*.ttc");
        //.OTF
        Module1.CollectFiles(ref filelist, directories[i], "*.otf");
      }

      if (filelist.Count > 0)
      {
        Teigha.GraphicsInterface.TtfDescriptor descriptor = new Teigha.GraphicsInterface.TtfDescriptor();
        for (int i = 0; i < filelist.Count; i++)
        {
          TtfFileNameByDescriptor(descriptor, filelist[i]);
        }
      }

      return filelist.Count;
    }


    /// <summary>
    /// Register all TrueType fonts in system and return number of registered fonts.
    /// </summary>
    /// <returns>count of registered fonts</returns>
    [System.ComponentModel.Category("For Teigha only")]
    public int RegisterTrueTypeFonts()
    {
      List<String> systemFolders = GetSystemFontFolders();
      return RegisterTrueTypeFonts(systemFolders);
    }
  }

  internal class ImpHostApplicationServices : HostApplicationServices
  {
    internal ImpHostApplicationServices(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override unsafe String FindFile(String fileName, Database database, FindFileHint hint)
    {
      return TD_Db.odDbHostAppServices_findFile(GetImpObj(), fileName, database == null ? null : database.GetImpObj(), (int)hint);
    }
  }
}
