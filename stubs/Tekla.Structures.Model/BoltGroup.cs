// Stand-in for the structural-steel host's API: bolt groups (array, XY list, circle) joining parts.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public abstract class BoltGroup : ModelObject
    {
        public enum BoltTypeEnum { BOLT_TYPE_SITE = 0, BOLT_TYPE_WORKSHOP = 1 }
        public enum BoltHoleTypeEnum { HOLE_TYPE_OVERSIZED = 0, HOLE_TYPE_SLOTTED = 1 }
        public enum BoltRotateSlotsEnum { ROTATE_SLOTS_ODD = 0, ROTATE_SLOTS_EVEN = 1, ROTATE_SLOTS_PARALLEL = 2 }

        public Part PartToBeBolted;
        public Part PartToBoltTo;
        private ArrayList otherPartsToBolt = new ArrayList();
        public Point FirstPosition = new Point();
        public Point SecondPosition = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();
        public Position Position = new Position();
        public double BoltSize;
        public string BoltStandard = "";
        public BoltTypeEnum BoltType = BoltTypeEnum.BOLT_TYPE_SITE;
        public double CutLength;
        public double Tolerance;
        public bool ThreadInMaterial = true;
        public bool Bolt = true;
        public bool Washer1;
        public bool Washer2;
        public bool Washer3 = true;
        public bool Nut1 = true;
        public bool Nut2;
        public bool Hole1;
        public bool Hole2;
        public bool Hole3;
        public double SlottedHoleX;
        public double SlottedHoleY;
        public BoltHoleTypeEnum HoleType = BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED;
        public BoltRotateSlotsEnum RotateSlots = BoltRotateSlotsEnum.ROTATE_SLOTS_ODD;

        public bool AddOtherPartToBolt(Part part)
        {
            if (part == null) return false;
            otherPartsToBolt.Add(part);
            return true;
        }

        public ArrayList GetOtherPartsToBolt() { return new ArrayList(otherPartsToBolt); }

        internal override bool IsValid()
        {
            return PartToBoltTo != null && PartToBoltTo.Identifier.ID > 0 && Distance.PointToPoint(FirstPosition, SecondPosition) > GeometryConstants.DISTANCE_EPSILON;
        }

        internal override bool DependsOn(int id)
        {
            if (Is(PartToBeBolted, id) || Is(PartToBoltTo, id)) return true;
            foreach (Part p in otherPartsToBolt) if (Is(p, id)) return true;
            return false;
        }

        /// <summary>X along the group from the first to the second position, Y across it as for a member.</summary>
        internal override CoordinateSystem ComputeCoordinateSystem()
        {
            Vector up0, side0;
            CoordinateSystem cs = Part.MemberFrame(FirstPosition, SecondPosition, Position, out up0, out side0);
            // Only StartPointOffset.Dx moves the group, sliding its origin along the axis. In
            // Tekla Structures the start and end offsets also shift the bolt group across that
            // axis.
            cs.Origin = FirstPosition + cs.AxisX * StartPointOffset.Dx;
            return cs;
        }

        /// <summary>Bolt positions in the group's own coordinates (x along, y across).</summary>
        internal abstract List<Point> LocalPositions();

        /// <summary>The bolt positions in the current work plane.</summary>
        public ArrayList BoltPositions
        {
            get
            {
                CoordinateSystem cs = GetCoordinateSystem();
                Matrix toCurrent = MatrixFactory.FromCoordinateSystem(cs);
                ArrayList r = new ArrayList();
                foreach (Point p in LocalPositions()) r.Add(toCurrent.Transform(p));
                return r;
            }
        }
    }

    [Serializable]
    public class BoltArray : BoltGroup
    {
        private List<double> distX = new List<double>();
        private List<double> distY = new List<double>();

        public bool AddBoltDistX(double distance) { distX.Add(distance); return true; }
        public bool AddBoltDistY(double distance) { distY.Add(distance); return true; }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.BOLT_ARRAY; } }

        internal override List<Point> LocalPositions()
        {
            List<double> xs = new List<double> { 0 }, ys = new List<double> { 0 };
            // a lone 0 is one bolt in that direction
            foreach (double d in distX) if (d != 0) xs.Add(xs[xs.Count - 1] + d);
            foreach (double d in distY) if (d != 0) ys.Add(ys[ys.Count - 1] + d);
            double yMid = ys[ys.Count - 1] / 2;
            List<Point> r = new List<Point>();
            foreach (double x in xs) foreach (double y in ys) r.Add(new Point(x, y - yMid, 0));
            return r;
        }
    }

    [Serializable]
    public class BoltXYList : BoltGroup
    {
        private List<double> xs = new List<double>();
        private List<double> ys = new List<double>();

        public bool AddBoltDistX(double x) { xs.Add(x); return true; }
        public bool AddBoltDistY(double y) { ys.Add(y); return true; }

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.BOLT_XYLIST; } }

        internal override List<Point> LocalPositions()
        {
            List<Point> r = new List<Point>();
            for (int i = 0; i < Math.Min(xs.Count, ys.Count); i++) r.Add(new Point(xs[i], ys[i], 0));
            return r;
        }
    }

    [Serializable]
    public class BoltCircle : BoltGroup
    {
        public double NumberOfBolts;
        public double Diameter;

        internal override ModelObjectEnum Kind { get { return ModelObjectEnum.BOLT_CIRCLE; } }

        internal override List<Point> LocalPositions()
        {
            List<Point> r = new List<Point>();
            int n = (int)NumberOfBolts;
            for (int i = 0; i < n; i++)
            {
                double a = 2 * Math.PI * i / n;
                r.Add(new Point(Diameter / 2 * Math.Cos(a), Diameter / 2 * Math.Sin(a), 0));
            }
            return r;
        }
    }
}
