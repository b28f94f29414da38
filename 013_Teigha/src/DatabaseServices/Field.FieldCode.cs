/*
 * Reads and sets a field's code, its child fields and its data through native calls.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class Field
  {
    public unsafe string GetFieldCode(FieldCodeFlags flags)
    {
      return TD_Db.odDbField_getFieldCode(GetImpObj(), (int)flags);
    }

    public unsafe Field[] GetChildren()
    {
      // The array is sized from the native child count, and each child is wrapped with autoDelete
      // false.
      Field[] children = new Field[TD_Db.odDbField_childCount(GetImpObj())];
      for (int i = 0; i < children.Length; i++)
        children[i] = (Field)Teigha.Runtime.RXObject.Create((IntPtr)TD_Db.odDbField_getChild(GetImpObj(), i), false);
      return children;
    }

    public unsafe void SetData(string key, object data, bool recursive)
    {
      TD_Db.odDbField_setData(GetImpObj(), key, data, recursive);
    }

    public unsafe void SetFieldCodeWithChildren(string fieldCode, FieldCodeFlags flags, Field[] children)
    {
      // A null children array sends an empty pointer array. A null element throws
      // NullReferenceException when its GetImpObj is called, before the native call.
      OdDbField*[] pChildren = new OdDbField*[children == null ? 0 : children.Length];
      for (int i = 0; i < pChildren.Length; i++)
        pChildren[i] = children[i].GetImpObj();
      TD_Db.odDbField_setFieldCode(GetImpObj(), fieldCode, (int)flags, pChildren);
    }
  }
}
