/*
 * Groups a Hashtable and an ArrayList into one value type.
 */
using System.Collections;

namespace Tekla.Technology.Rkit
{
    internal struct ObjectData
    {
        public Hashtable ObjectHash;
        public ArrayList ObjectList;
    }
}
