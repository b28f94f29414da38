/*
 * Picks a wrapper for an object by the simple name of its runtime type: null gives null, the five
 * listed names give the matching ModelObject subclass, and any other type falls back to a plain
 * ModelObject.
 */
namespace Tekla.Structures.Model
{
    public static class MyOperation
    {
        public static ModelObject SetModelObject(object ob)
        {
            if (ob == null)
                return null;
            // Only the short type name is compared, without the namespace, so any type whose name
            // is, say, Beam matches the first case.
            switch (ob.GetType().Name)
            {
                case "Beam":
                    return new Beam(ob);
                case "ContourPlate":
                    return new ContourPlate(ob);
                case "RebarGroup":
                    return new RebarGroup(ob);
                case "SingleRebar":
                    return new SingleRebar(ob);
                case "RebarMesh":
                    return new RebarMesh(ob);
            }
            return new ModelObject(ob);
        }
    }
}
