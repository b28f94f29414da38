/*
 * Wraps a native multileader style. The TextAttachmentType property is a shortcut over the
 * direction-specific GetTextAttachmentType and SetTextAttachmentType. Both accessors pass
 * LeaderDirectionType.UnknownLeader, so the property reads and writes only the value selected by
 * that direction argument.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.ComponentModel;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMLeaderStyle")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeaderStyle>))]
  public partial class MLeaderStyle : DBObject
  {
    #region Constructor
    internal unsafe OdDbMLeaderStyle* GetImpObj()
    {
      return (OdDbMLeaderStyle*)UnmanagedObject.ToPointer();
    }
    protected internal MLeaderStyle(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    #endregion

    #region Properties
    public TextAttachmentType TextAttachmentType
    {
      get { return GetTextAttachmentType(LeaderDirectionType.UnknownLeader); }
      [Category("Mtext")]
      set { SetTextAttachmentType(value, LeaderDirectionType.UnknownLeader);}
    }
    #endregion
  }
}
