// Stand-in for the structural-steel host's API: selects model objects (all, or all of a kind).
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetAllObjects()
        {
            return new ModelObjectEnumerator(new List<int>(ModelStore.Objects.Keys));
        }

        public ModelObjectEnumerator GetAllObjectsWithType(ModelObject.ModelObjectEnum type)
        {
            List<int> ids = new List<int>();
            foreach (KeyValuePair<int, ModelObject> kv in ModelStore.Objects)
                if (kv.Value.Kind == type) ids.Add(kv.Key);
            return new ModelObjectEnumerator(ids);
        }
    }
}
