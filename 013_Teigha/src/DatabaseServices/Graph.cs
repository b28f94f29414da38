/*
 * Wrappers over native graph objects and over file dependency records. Graph and XrefGraph hold a
 * native pointer through DisposableWrapper, and XrefGraph's GetImpObj hides the base one to return
 * the more specific native type. FileDependencyInfo is a value type whose fields are filled inside
 * this assembly and exposed read-only. FileDependencyManager's two-argument and one-argument
 * GetEntry overloads forward to fuller overloads, passing false as the last argument.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbGraph")]
  public class Graph : DisposableWrapper
  {
    internal unsafe OdDbGraph* GetImpObj()
    {
      return (OdDbGraph*)UnmanagedObject.ToPointer();
    }

    protected internal Graph(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdDbXrefGraph")]
  public class XrefGraph : Graph
  {
    /// <summary>
    /// The new modifier hides Graph.GetImpObj, so the static type of the reference decides which
    /// pointer type comes back. Through a Graph variable it is OdDbGraph*, and through an XrefGraph
    /// variable it is OdDbXrefGraph*.
    /// </summary>
    internal unsafe new OdDbXrefGraph* GetImpObj()
    {
      return (OdDbXrefGraph*)UnmanagedObject.ToPointer();
    }

    internal XrefGraph(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  [Wrapper("OdFileDependencyInfo")]
  public struct FileDependencyInfo
  {
    /// <summary>
    /// These fields are internal, so only this assembly sets them. Outside code reads them through
    /// the getters, and the struct itself is passed by value.
    /// </summary>
    internal bool mAffectsGraphics;
    internal int mFileSize;
    internal int mIndex;
    internal bool mIsModified;
    internal string mpFeature;
    internal string mpFileName;
    internal string mpFingerprintGuid;
    internal string mpFoundPath;
    internal string mpFullFileName;
    internal string mpVersionGuid;
    internal int mReferenceCount;
    internal int mTimeStamp;

    public string ToString(IFormatProvider provider)
    {
      // Prints the twelve fields in a fixed order: the names and paths first, then the two flags,
      // then the four numbers. For example, a record can print as
      // (full,name,found,fp,ver,feature,False,True,0,0,0,0). Null strings print as empty.
      return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11})", (object) this.mpFullFileName, (object) this.mpFileName, (object) this.mpFoundPath, (object) this.mpFingerprintGuid, (object) this.mpVersionGuid, (object) this.mpFeature, (object) this.mIsModified, (object) this.mAffectsGraphics, (object) this.mIndex, (object) this.mTimeStamp, (object) this.mFileSize, (object) this.mReferenceCount);
    }

    public override string ToString()
    {
      // A null provider makes string.Format use the current culture for the numeric fields.
      return this.ToString((IFormatProvider) null);
    }

    public string Feature
    {
      get
      {
        return this.mpFeature;
      }
    }

    public string FileName
    {
      get
      {
        return this.mpFileName;
      }
    }

    public int FileSize
    {
      get
      {
        return this.mFileSize;
      }
    }

    public string FingerprintGuid
    {
      get
      {
        return this.mpFingerprintGuid;
      }
    }

    public string FoundPath
    {
      get
      {
        return this.mpFoundPath;
      }
    }

    public string FullFileName
    {
      get
      {
        return this.mpFullFileName;
      }
    }

    public int Index
    {
      get
      {
        return this.mIndex;
      }
    }

    public bool IsAffectsGraphics
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.mAffectsGraphics;
      }
    }

    public bool IsModified
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.mIsModified;
      }
    }

    public int ReferenceCount
    {
      get
      {
        return this.mReferenceCount;
      }
    }

    public int TimeStamp
    {
      get
      {
        return this.mTimeStamp;
      }
    }

    public string VersionGuid
    {
      get
      {
        return this.mpVersionGuid;
      }
    }
  }

  [Wrapper("OdFileDependencyManager")]
  public sealed partial class FileDependencyManager : DisposableWrapper
  {
    internal unsafe OdFileDependencyManager* GetImpObj()
    {
      return (OdFileDependencyManager*)UnmanagedObject.ToPointer();
    }

    public FileDependencyInfo GetEntry(string feature, string fullFileName)
    {
      // Same as calling the three-argument overload with false as its last argument; the index
      // overload below does the same with two arguments.
      return this.GetEntry(feature, fullFileName, false);
    }

    public FileDependencyInfo GetEntry(int fdlIndex)
    {
      return this.GetEntry(fdlIndex, false);
    }
  }
}
