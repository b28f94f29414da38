// Stand-in for the host's plug-in input (Tekla.Structures.Plugins.InputDefinition): one picked object, point, pair of points or list.
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Plugins
{
    public class InputDefinition
    {
        public enum InputTypeEnum
        {
            INPUT_1_OBJECT,
            INPUT_N_OBJECTS,
            INPUT_1_POINT,
            INPUT_2_POINTS,
            INPUT_POLYGON
        }

        private readonly object _input;
        private readonly InputTypeEnum _type;

        public InputDefinition(Identifier ID) { _input = ID; _type = InputTypeEnum.INPUT_1_OBJECT; }

        public InputDefinition(Point Point) { _input = Point; _type = InputTypeEnum.INPUT_1_POINT; }

        public InputDefinition(Point StartPoint, Point EndPoint)
        {
            _input = new ArrayList { StartPoint, EndPoint };
            _type = InputTypeEnum.INPUT_2_POINTS;
        }

        /// <summary>A list of Identifiers (INPUT_N_OBJECTS) or of Points (INPUT_POLYGON).</summary>
        public InputDefinition(ArrayList Input)
        {
            _input = Input;
            _type = Input.Count > 0 && Input[0] is Point ? InputTypeEnum.INPUT_POLYGON : InputTypeEnum.INPUT_N_OBJECTS;
        }

        public object GetInput() { return _input; }

        public InputTypeEnum GetInputType() { return _type; }
    }
}
