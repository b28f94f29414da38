// Stand-in for the structural-steel host's API: the id of a model object.
using System;

namespace Tekla.Structures
{
    [Serializable]
    public class Identifier
    {
        public int ID;
        public Guid GUID = Guid.Empty;

        public Identifier() { }
        public Identifier(int id) { ID = id; }

        public bool Equals(Identifier other) { return other != null && other.ID == ID; }
        public override bool Equals(object obj) { return Equals(obj as Identifier); }
        public override int GetHashCode() { return ID; }
        public override string ToString() { return ID.ToString(); }
    }
}
