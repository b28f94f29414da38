// Stand-in for the structural-steel host's API: the objects selected in the model views.
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Model.UI
{
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(new List<int>(ModelStore.Selected));
        }

        public bool Select(ArrayList objects) { return Select(objects, false); }

        /// <summary>Selects the given objects (added to the selection when keepSelection is set).</summary>
        public bool Select(ArrayList objects, bool keepSelection)
        {
            if (!keepSelection) ModelStore.Selected.Clear();
            if (objects == null) return true;
            foreach (object o in objects)
            {
                ModelObject m = o as ModelObject;
                if (m == null || !ModelStore.Objects.ContainsKey(m.Identifier.ID)) continue;
                if (!ModelStore.Selected.Contains(m.Identifier.ID)) ModelStore.Selected.Add(m.Identifier.ID);
            }
            return true;
        }
    }
}
