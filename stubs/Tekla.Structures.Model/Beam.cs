// Stand-in for the structural-steel host's API: a straight beam or column between two points.
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public class Beam : Part
    {
        public enum BeamTypeEnum { BEAM = 0, PANEL = 1, STRIP_FOOTING = 2, PAD_FOOTING = 3, COLUMN = 4 }

        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();
        public BeamTypeEnum Type = BeamTypeEnum.BEAM;

        public Beam(Point startPoint, Point endPoint) { StartPoint = startPoint; EndPoint = endPoint; }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.BEAM; } }

        internal override bool IsValid() { return Distance.PointToPoint(StartPoint, EndPoint) > GeometryConstants.DISTANCE_EPSILON; }

        private void Ends(out Point start, out Point end)
        {
            // Only each end offset's Dx is used, moving that end along the start-to-end axis. In
            // Tekla Structures the end offsets also shift a beam's ends across the member by their
            // Dy and Dz.
            Vector x = new Vector(EndPoint - StartPoint).GetNormal();
            start = StartPoint + x * StartPointOffset.Dx;
            end = EndPoint + x * EndPointOffset.Dx;
        }

        internal override CoordinateSystem ComputeCoordinateSystem()
        {
            Point s, e;
            Ends(out s, out e);
            Vector up0, side0;
            return MemberFrame(s, e, Position, out up0, out side0);
        }

        internal override Solid ComputeSolid()
        {
            Point s, e;
            Ends(out s, out e);
            Fit(ref s, ref e);
            Solid solid = new Solid();
            AddMemberPiece(solid, s, e);
            return solid;
        }

        internal override List<Point> ComputeCenterLine()
        {
            Point s, e;
            Ends(out s, out e);
            return new List<Point> { s, e };
        }
    }
}
