// Stand-in for the structural-steel host's API: the base of every model object (insert, select, modify,
// delete through the in-memory model; report properties).
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public abstract class ModelObject
    {
        public enum ModelObjectEnum
        {
            UNKNOWN = 0,
            BEAM,
            POLYBEAM,
            CONTOURPLATE,
            BOOLEANPART,
            FITTING,
            CUTPLANE,
            SURFACE_TREATMENT,
            WELD,
            ASSEMBLY,
            SINGLEREBAR,
            REBARGROUP,
            REBARMESH,
            REBARSTRAND,
            CONTROL_PLANE,
            BOLT_ARRAY,
            BOLT_CIRCLE,
            BOLT_XYLIST,
            LOADPOINT,
            LOADLINE,
            LOADAREA,
            LOADUNIFORM,
            LOADGROUP,
            CONNECTION,
            COMPONENT,
            SEAM,
            DETAIL,
            REFERENCE_MODEL,
            GRID,
            GRIDPLANE,
        }

        public Identifier Identifier = new Identifier();

        public virtual bool Insert() { return IsValid() && ModelStore.Insert(this); }
        public virtual bool Select() { return ModelStore.Select(this); }
        public virtual bool Modify() { return IsValid() && ModelStore.Modify(this); }
        public virtual bool Delete() { return ModelStore.Delete(this); }

        /// <summary>What the host checks before it takes the object.</summary>
        internal virtual bool IsValid() { return true; }

        /// <summary>True when this object belongs to the object with the given id (and goes when it is deleted).</summary>
        internal virtual bool DependsOn(int id) { return false; }

        internal static bool Is(ModelObject o, int id) { return o != null && o.Identifier != null && o.Identifier.ID == id; }

        internal virtual ModelObjectEnum Kind { get { return ModelObjectEnum.UNKNOWN; } }

        /// <summary>The object's local coordinate system, in the coordinates of the points it holds.</summary>
        internal virtual CoordinateSystem ComputeCoordinateSystem() { return new CoordinateSystem(); }

        /// <summary>The object's coordinate system in the current work plane.</summary>
        public virtual CoordinateSystem GetCoordinateSystem()
        {
            Matrix toCurrent;
            ModelObject o = Stored(out toCurrent);
            return ModelStore.Transform(toCurrent, o.ComputeCoordinateSystem());
        }

        /// <summary>The stored copy (global coordinates) when inserted, else this object (current work plane) with the matrix to the current plane.</summary>
        internal ModelObject Stored(out Matrix toCurrent)
        {
            ModelObject stored = ModelStore.GetGlobal(Identifier);
            if (stored != null && stored.GetType() == GetType())
            {
                toCurrent = ModelStore.CurrentPlane.TransformationMatrixToLocal;
                return stored;
            }
            toCurrent = new Matrix();
            return this;
        }

        public bool GetReportProperty(string name, ref string value)
        {
            object v = ReportProperty(name);
            if (v == null) return false;
            value = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetReportProperty(string name, ref double value)
        {
            object v = ReportProperty(name);
            if (v == null || v is string) return false;
            value = Convert.ToDouble(v);
            return true;
        }

        /// <summary>The value of a report property, or null when the object has none of that name.</summary>
        internal virtual object ReportProperty(string name)
        {
            switch (name)
            {
                case "ID": return Identifier.ID;
                case "GUID": return Identifier.GUID.ToString();
            }
            return null;
        }
    }
}
