// Stand-in for the structural-steel host's API: the small property objects a part or bolt group holds.
using System;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Profile
    {
        public string ProfileString = "";
    }

    [Serializable]
    public class Material
    {
        public string MaterialString = "";
    }

    [Serializable]
    public class NumberingSeries
    {
        public string Prefix = "";
        public int StartNumber = 1;
        public NumberingSeries(string prefix, int startNumber) { Prefix = prefix; StartNumber = startNumber; }
    }

    /// <summary>An offset of an end point (Dx along the member).</summary>
    [Serializable]
    public class Offset
    {
        public double Dx;
    }

    [Serializable]
    public class Position
    {
        public enum PlaneEnum { MIDDLE = 0, LEFT = 1, RIGHT = 2 }
        public enum RotationEnum { FRONT = 0, TOP = 1, BACK = 2, BELOW = 3 }
        public enum DepthEnum { MIDDLE = 0, FRONT = 1, BEHIND = 2 }

        public PlaneEnum Plane = PlaneEnum.MIDDLE;
        public double PlaneOffset;
        public RotationEnum Rotation = RotationEnum.FRONT;
        public double RotationOffset;
        public DepthEnum Depth = DepthEnum.MIDDLE;
        public double DepthOffset;
    }
}
