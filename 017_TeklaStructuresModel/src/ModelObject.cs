/*
 * Wraps arbitrary objects in thin holder types. Object stores the value it is given in the public
 * field ob, ModelObject and its five subclasses only pass that value up to Object's constructor,
 * and Polygon and ModelObjectEnumerator keep their own ob field without deriving from Object.
 */
namespace Tekla.Structures.Model
{
    public class Object
    {
        /// <summary>
        /// Public and writable; nothing here checks the value, so null is accepted.
        /// </summary>
        public object ob;
        public Object(object ob)
        {
            this.ob = ob;
        }
    }
    public class ModelObject : Object
    {
        public ModelObject(object ob) : base(ob) { }
    }
    public class Beam : ModelObject
    {
        public Beam(object ob) : base(ob) { }
    }
    public class ContourPlate : ModelObject
    {
        public ContourPlate(object ob) : base(ob) { }
    }
    public class RebarGroup : ModelObject
    {
        public RebarGroup(object ob) : base(ob) { }
    }
    public class SingleRebar : ModelObject
    {
        public SingleRebar(object ob) : base(ob) { }
    }
    public class RebarMesh : ModelObject
    {
        public RebarMesh(object ob) : base(ob) { }
    }
    public class Polygon
    {
        public object ob;
        public Polygon(object ob)
        {
            this.ob = ob;
        }
    }
    public class ModelObjectEnumerator
    {
        public object ob;
        public ModelObjectEnumerator(object ob)
        {
            this.ob = ob;
        }
    }
}
