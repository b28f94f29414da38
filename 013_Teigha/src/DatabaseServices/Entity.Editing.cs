/*
 * Sets database defaults on an entity, transforms it by a matrix, and gets subentity paths at a
 * graphics marker, all through native calls.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public abstract partial class Entity
  {
    public unsafe void SetDatabaseDefaults(Database database)
    {
      TD_Db.odDbEntity_setDatabaseDefaults(GetImpObj(), database.GetImpObj());
    }

    public virtual unsafe void TransformBy(Matrix3d transform)
    {
      TD_Db.odDbEntity_transformBy(GetImpObj(), transform);
    }

    public virtual unsafe FullSubentityPath[] GetSubentityPathsAtGraphicsMarker(SubentityType type, IntPtr gsMark, Point3d pickPoint, Matrix3d viewTransform, ObjectId[] entityAndInsertStack)
    {
      IntPtr[] paths = TD_Db.odDbEntity_getSubentPathsAtGsMarker(GetImpObj(), (int)type, gsMark, pickPoint, viewTransform, entityAndInsertStack);
      // Copies each native path into a FullSubentityPath, keeping the order and count of the
      // native result.
      return Array.ConvertAll(paths, p => FullSubentityPath.CopyFromUnmanagedObject(p));
    }
  }
}
