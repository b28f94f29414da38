// Stand-in for the structural-steel host's API: walks a list of model objects, each selected into the
// current work plane when reached.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public class ModelObjectEnumerator : IEnumerator, IEnumerable
    {
        private readonly List<int> ids;
        private int index = -1;
        private ModelObject current;

        /// <summary>
        /// Ignored here: objects are always read in full, whereas with false the host fills only
        /// each identifier.
        /// </summary>
        public bool SelectInstances = true;

        internal ModelObjectEnumerator(List<int> ids) { this.ids = new List<int>(ids); }

        public ModelObject Current { get { return current; } }

        object IEnumerator.Current { get { return current; } }

        public bool MoveNext()
        {
            while (++index < ids.Count)
            {
                current = ModelStore.Select(new Identifier(ids[index]));
                if (current != null) return true;
            }
            current = null;
            return false;
        }

        public void Reset() { index = -1; current = null; }

        public int GetSize() { return ids.Count; }

        public IEnumerator GetEnumerator() { return this; }
    }
}
