// Stand-in for the host's plug-in input (Tekla.Structures.Plugins.InputDefinition): one picked object.

namespace Tekla.Structures.Plugins
{
    public class InputDefinition
    {
        private readonly object _input;

        public InputDefinition(Identifier ID) { _input = ID; }

        public object GetInput() { return _input; }
    }
}
