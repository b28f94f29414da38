/*
 * Wraps an unmanaged entity pointer as a DBObject subclass. The obsolete overload widens its Int32
 * graphics marker to IntPtr, drops numInserts and delegates to the IntPtr overload, while Draw
 * always throws NotImplementedYet. ImpEntity is a sealed concrete subclass with only a
 * constructor.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbEntity")]
  public abstract partial class Entity : DBObject
  {
    protected internal
    Entity(
      IntPtr unmanagedObjPtr,
      bool autoDelete
      ) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal
    unsafe OdDbEntity* GetImpObj()
    {
      return (OdDbEntity*)UnmanagedObject.ToPointer();
    }

    [Obsolete("Use the overload taking IntPtr instead.")]
    public virtual
    FullSubentityPath[] GetSubentityPathsAtGraphicsMarker(SubentityType type, Int32 gsMark, Point3d pickPoint, Matrix3d viewTransform, Int32 numInserts, ObjectId[] entityAndInsertStack)
    {
        // The marker is widened to IntPtr; numInserts is not passed on to the IntPtr overload.
        var gsMarkPtr = new System.IntPtr(gsMark);
        return GetSubentityPathsAtGraphicsMarker(type, gsMarkPtr, pickPoint, viewTransform, entityAndInsertStack);
    }

    /// <summary>
    /// Any call throws Teigha.Runtime.Exception carrying ErrorStatus.NotImplementedYet.
    /// </summary>
    public
    void Draw()
    {
      // stub
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
  }
  internal sealed class ImpEntity : Entity
  {
    protected internal ImpEntity(IntPtr unmanagedObjPtr, Boolean autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    { }
  }
}
