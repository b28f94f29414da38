// Stand-in for the structural-steel host's API: the chamfer at a contour point.
using System;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Chamfer
    {
        public enum ChamferTypeEnum
        {
            CHAMFER_NONE = 0,
            CHAMFER_LINE = 1,
            CHAMFER_ROUNDING = 2,
            CHAMFER_ARC = 3,
            CHAMFER_ARC_POINT = 4,
            CHAMFER_SQUARE = 5,
            CHAMFER_SQUARE_PARALLEL = 6,
            CHAMFER_LINE_AND_ARC = 7,
        }

        /// <summary>
        /// Lacks the DZ1 and DZ2 values the host's chamfer also carries.
        /// </summary>
        public ChamferTypeEnum Type = ChamferTypeEnum.CHAMFER_NONE;
        public double X;
        public double Y;

        public Chamfer() { }

        public Chamfer(double x, double y, ChamferTypeEnum type) { X = x; Y = y; Type = type; }
    }
}
