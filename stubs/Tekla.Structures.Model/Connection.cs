// Stand-in for the structural-steel host's API: components (plug-ins kept in the model with their name,
// input objects and attribute values). Insert/Modify of a connection runs the plug-in again through the
// static hook Connection.Runner (set by the host runner); objects inserted meanwhile become its children
// and are replaced on the next run.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    [Serializable]
    public abstract class BaseComponent : ModelObject
    {
        public string Name = "";
        public int Number = -100000;
        internal List<int> Children = new List<int>();
        internal Dictionary<string, object> Attributes = new Dictionary<string, object>();

        public bool SetAttribute(string name, string value) { Attributes[name] = value; return true; }
        public bool SetAttribute(string name, double value) { Attributes[name] = value; return true; }
        public bool SetAttribute(string name, int value) { Attributes[name] = value; return true; }

        public bool GetAttribute(string name, ref string value)
        {
            object v;
            if (!Attributes.TryGetValue(name, out v)) return false;
            value = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetAttribute(string name, ref double value)
        {
            object v;
            if (!Attributes.TryGetValue(name, out v) || v is string) return false;
            value = Convert.ToDouble(v);
            return true;
        }

        public bool GetAttribute(string name, ref int value)
        {
            object v;
            if (!Attributes.TryGetValue(name, out v) || v is string) return false;
            value = Convert.ToInt32(v);
            return true;
        }

        internal override object ReportProperty(string name)
        {
            if (name == "NAME") return Name;
            return base.ReportProperty(name);
        }

        /// <summary>
        /// Stores the component, then (re)runs it: its earlier children go first. A run that fails leaves the
        /// component in the model, as the host does (it only marks it); the Runner reports the failure.
        /// </summary>
        internal bool StoreAndRun(bool insert)
        {
            BaseComponent old = insert ? null : ModelStore.GetGlobal(Identifier) as BaseComponent;
            if (!(insert ? ModelStore.Insert(this) : ModelStore.Modify(this))) return false;
            if (old != null) foreach (int child in old.Children) ModelStore.Delete(child);
            ((BaseComponent)ModelStore.GetGlobal(Identifier)).Children.Clear();
            BaseComponent outer = ModelStore.RunningComponent;
            TransformationPlane plane = ModelStore.CurrentPlane;
            ModelStore.RunningComponent = this;
            try
            {
                Run();
                return true;
            }
            finally
            {
                ModelStore.RunningComponent = outer;
                ModelStore.CurrentPlane = plane;
            }
        }

        internal virtual bool Run() { return true; }

        public override bool Insert() { return IsValid() && StoreAndRun(true); }
        public override bool Modify() { return IsValid() && StoreAndRun(false); }
    }

    [Serializable]
    public class Connection : BaseComponent
    {
        /// <summary>Runs the plug-in of a connection (set by the host runner); true when it ran.</summary>
        public static Func<Connection, bool> Runner;

        public ModelObject PrimaryObject;
        public ArrayList SecondaryObjects = new ArrayList();
        public string Code = "";
        public Tekla.Structures.Geometry3d.Vector UpVector = new Tekla.Structures.Geometry3d.Vector();
        public AutoDirectionTypeEnum AutoDirectionType = AutoDirectionTypeEnum.AUTODIR_BASIC;
        public PositionTypeEnum PositionType = PositionTypeEnum.COLLISION_PLANE;

        public bool SetPrimaryObject(ModelObject o) { PrimaryObject = o; return o != null; }
        public bool SetSecondaryObject(ModelObject o) { SecondaryObjects.Add(o); return o != null; }
        public bool SetSecondaryObjects(ArrayList objects) { SecondaryObjects = new ArrayList(objects); return true; }
        /// <summary>The input objects as they are in the model now (in the current work plane).</summary>
        public ModelObject GetPrimaryObject() { return Fresh(PrimaryObject); }

        public ArrayList GetSecondaryObjects()
        {
            ArrayList r = new ArrayList();
            foreach (ModelObject o in SecondaryObjects) r.Add(Fresh(o));
            return r;
        }

        private static ModelObject Fresh(ModelObject o) { return o == null ? null : ModelStore.Select(o.Identifier) ?? o; }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.CONNECTION; } }

        internal override bool IsValid() { return PrimaryObject != null && PrimaryObject.Identifier.ID > 0; }

        internal override bool Run() { return Runner == null || Runner(this); }
    }

    /// <summary>A component without primary and secondaries.</summary>
    [Serializable]
    public class Component : BaseComponent
    {
        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.COMPONENT; } }

        /// <summary>Runs the plug-in of a component (set by the host runner); true when it ran.</summary>
        public static Func<Component, bool> Runner;

        internal override bool Run() { return Runner == null || Runner(this); }
    }
}
