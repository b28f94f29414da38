/*
 * Reads an object's id and lists the transient reactors attached to the object. It also attaches,
 * reads or removes fields keyed by property name, each returning an ObjectId from native code.
 */
using System;
using System.Collections.Generic;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract partial class DBObject
  {
    public unsafe ObjectId Id
    {
      get { return new ObjectId(TD_Db.odDbObject_objectId(GetImpObj())); }
    }

    public unsafe ObjectId GetField(string propertyName)
    {
      return new ObjectId(TD_Db.odDbObject_getField(GetImpObj(), propertyName));
    }

    public unsafe ObjectId SetField(string propertyName, Field field)
    {
      return new ObjectId(TD_Db.odDbObject_setField(GetImpObj(), propertyName, field.GetImpObj()));
    }

    public unsafe ObjectId RemoveField(string propertyName)
    {
      return new ObjectId(TD_Db.odDbObject_removeField(GetImpObj(), propertyName));
    }

    public unsafe List<RXObject> GetTransientReactors()
    {
      List<RXObject> reactors = new List<RXObject>();
      // Count is read once. Each reactor is wrapped with autoDelete false and added in native
      // index order.
      int count = TD_Db.odDbObject_numReactors(GetImpObj());
      for (int i = 0; i < count; i++)
        reactors.Add(RXObject.Create((IntPtr)TD_Db.odDbObject_reactorAt(GetImpObj(), i), false));
      return reactors;
    }
  }
}
