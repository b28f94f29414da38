// Stand-in for the helper library VGTekla: the model work over the host's API (reading parts, the work plane, intersections with a part's solid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace VGTekla
{
    /// <summary>The model (模型) the library works on.</summary>
    internal static class MoXing
    {
        internal static Model Model { get { return new Model(); } }

        internal static ModelObject Get(int id) { return Model.SelectModelObject(new Identifier(id)); }

        internal static Part GetPart(int id)
        {
            Part part = Get(id) as Part;
            if (part == null) throw new ArgumentException("no part with id " + id);
            return part;
        }

        internal static Point P(Dian d) { return new Point(d.X, d.Y, d.Z); }
        internal static Dian D(Point p) { return new Dian(p.X, p.Y, p.Z); }
        internal static Vector V(XiangL v) { return new Vector(v.X, v.Y, v.Z); }

        /// <summary>The part's own coordinate system in the current work plane.</summary>
        internal static ZuoBX PartZuoBX(int id)
        {
            CoordinateSystem cs = GetPart(id).GetCoordinateSystem();
            return new ZuoBX(D(cs.Origin), new XiangL(cs.AxisX.X, cs.AxisX.Y, cs.AxisX.Z), new XiangL(cs.AxisY.X, cs.AxisY.Y, cs.AxisY.Z));
        }

        /// <summary>The part's x axis in the model's global coordinates.</summary>
        internal static XiangL GlobalDirection(int id)
        {
            return SheZhiZuoBX.GetMoxingZBX().ToParent(PartZuoBX(id).AxisX);
        }

        internal static List<Dian> Intersect(Dian p, XiangL v, int id)
        {
            XiangL u = v.Unit();
            LineSegment line = new LineSegment(P(p.AddXiangL(u, -100000)), P(p.AddXiangL(u, 100000)));
            List<Dian> list = new List<Dian>();
            foreach (object o in GetPart(id).GetSolid().Intersect(line))
            {
                if (o is Point q) list.Add(D(q));
            }
            return list.OrderBy(d => new XiangL(p, d).Dot(u)).ToList();
        }

        internal static double ReportDouble(int id, string name)
        {
            double value = 0;
            GetPart(id).GetReportProperty(name, ref value);
            return value;
        }

        internal static void ReadPart(YGPart y)
        {
            Part part = GetPart(y.ID);
            string type = "";
            part.GetReportProperty("PROFILE_TYPE", ref type);
            y.JMXC截面型材 = part.Profile.ProfileString;
            y.CZ材质 = part.Material.MaterialString;
            y.H高度 = ReportDouble(y.ID, "PROFILE.HEIGHT");
            y.B宽度 = ReportDouble(y.ID, "PROFILE.WIDTH");
            y.F腹板厚度 = ReportDouble(y.ID, "PROFILE.WEB_THICKNESS");
            y.Y翼缘厚度 = ReportDouble(y.ID, "PROFILE.FLANGE_THICKNESS");
            y.T板厚 = ReportDouble(y.ID, "PROFILE.PLATE_THICKNESS");
            switch (type)
            {
                case "I": y.JMLX截面类型 = ShuXing.JMLX.H型钢; break;
                case "L": y.JMLX截面类型 = ShuXing.JMLX.角钢; break;
                case "RO": y.JMLX截面类型 = ShuXing.JMLX.圆管; break;
                case "M": y.JMLX截面类型 = ShuXing.JMLX.方管; break;
                case "U": y.JMLX截面类型 = ShuXing.JMLX.槽钢; break;
                case "B": y.JMLX截面类型 = ShuXing.JMLX.板; break;
                default: y.JMLX截面类型 = ShuXing.JMLX.其它; break;
            }
        }

        internal static void Name(Part part, string pp, int ps, string ap, int asn, string mat, string name)
        {
            part.PartNumber.Prefix = pp;
            part.PartNumber.StartNumber = ps;
            part.AssemblyNumber.Prefix = ap;
            part.AssemblyNumber.StartNumber = asn;
            part.Material.MaterialString = mat;
            part.Name = name;
        }

        internal static Position.PlaneEnum Plane(WeiZhi.PingMWZ p)
        {
            switch (p)
            {
                case WeiZhi.PingMWZ.左: return Position.PlaneEnum.LEFT;
                case WeiZhi.PingMWZ.底上: return Position.PlaneEnum.RIGHT;
                default: return Position.PlaneEnum.MIDDLE;
            }
        }

        /// <summary>The turn (degrees) of a profile's height direction from the work plane's Z about the member.</summary>
        internal static double Angle(WeiZhi.XuanZWZ r)
        {
            switch (r)
            {
                case WeiZhi.XuanZWZ.上:
                case WeiZhi.XuanZWZ.D90:
                case WeiZhi.XuanZWZ.左上: return 90;
                case WeiZhi.XuanZWZ.下: return 270;
                case WeiZhi.XuanZWZ.内翼缘: return 180;
                default: return 0;
            }
        }

        /// <summary>The turn (degrees) of a bolt group's cross direction from the in-plane normal of its line; at 0 the bolts stand on the work plane.</summary>
        internal static double BoltAngle(WeiZhi.XuanZWZ r)
        {
            switch (r)
            {
                case WeiZhi.XuanZWZ.D90:
                case WeiZhi.XuanZWZ.左上:
                case WeiZhi.XuanZWZ.外侧及异面:
                case WeiZhi.XuanZWZ.内翼缘: return 90;
                case WeiZhi.XuanZWZ.下: return 180;
                default: return 0;
            }
        }

        /// <summary>
        /// Turns a member (or bolt group) from p1 to p2 so that its cross direction is the reference turned by the angle:
        /// the reference is the work plane's Z across the member (for bolts the in-plane normal of the line), the work plane's Y
        /// when the member runs along Z. The host's own frame starts from the global Z, so the turn is given as its rotation offset.
        /// </summary>
        internal static void Orient(Position position, Dian p1, Dian p2, double angle, bool bolt)
        {
            XiangL x = new XiangL(p1, p2).Unit();
            XiangL zwp = new XiangL(0, 0, 1);
            XiangL up = bolt ? new XiangL(zwp, x) : zwp.Add(x, -zwp.Dot(x));
            if (up.Length() < 1e-6) up = new XiangL(0, 1, 0).Add(x, -x.Y);
            up = up.Unit();
            double r = angle * Math.PI / 180;
            XiangL y = up.Mul(Math.Cos(r)).Add(new XiangL(x, up), Math.Sin(r));
            ZuoBX now = SheZhiZuoBX.GetMoxingZBX();
            XiangL g = now.ToLocal(new XiangL(0, 0, 1));
            if (Math.Abs(g.Dot(x)) > 0.999) g = now.ToLocal(new XiangL(1, 0, 0));
            XiangL up0 = g.Add(x, -g.Dot(x)).Unit();
            XiangL side0 = new XiangL(x, up0);
            position.Rotation = Position.RotationEnum.FRONT;
            position.RotationOffset = Math.Atan2(y.Dot(side0), y.Dot(up0)) * 180 / Math.PI;
        }

        internal static Position.DepthEnum Depth(WeiZhi.ShenDWZ d)
        {
            switch (d)
            {
                case WeiZhi.ShenDWZ.D单向:
                case WeiZhi.ShenDWZ.上: return Position.DepthEnum.FRONT;
                default: return Position.DepthEnum.MIDDLE;
            }
        }

        internal static ContourPoint CP(Dian p, DaoJ d)
        {
            return new ContourPoint(P(p), new Chamfer(d.DX, d.DY, (Chamfer.ChamferTypeEnum)d.Type));
        }

        /// <summary>A copy of a part, its points mapped; null for an object of another kind.</summary>
        internal static Part CopyPart(Part part, Func<Point, Point> map)
        {
            Part copy;
            if (part is Beam beam)
            {
                copy = new Beam(map(beam.StartPoint), map(beam.EndPoint));
            }
            else if (part is ContourPlate plate)
            {
                ContourPlate c = new ContourPlate();
                foreach (ContourPoint p in plate.Contour.ContourPoints) c.AddContourPoint(new ContourPoint(map(p), p.Chamfer));
                copy = c;
            }
            else if (part is PolyBeam poly)
            {
                PolyBeam c = new PolyBeam();
                foreach (ContourPoint p in poly.Contour.ContourPoints) c.AddContourPoint(new ContourPoint(map(p), p.Chamfer));
                copy = c;
            }
            else return null;
            copy.Profile.ProfileString = part.Profile.ProfileString;
            copy.Class = part.Class;
            Name(copy, part.PartNumber.Prefix, part.PartNumber.StartNumber, part.AssemblyNumber.Prefix, part.AssemblyNumber.StartNumber, part.Material.MaterialString, part.Name);
            copy.Position.Plane = part.Position.Plane;
            copy.Position.PlaneOffset = part.Position.PlaneOffset;
            copy.Position.Rotation = part.Position.Rotation;
            copy.Position.RotationOffset = part.Position.RotationOffset;
            copy.Position.Depth = part.Position.Depth;
            copy.Position.DepthOffset = part.Position.DepthOffset;
            return copy;
        }

        /// <summary>Moves a part's points in place.</summary>
        internal static void MovePart(Part part, Func<Point, Point> map)
        {
            if (part is Beam beam)
            {
                beam.StartPoint = map(beam.StartPoint);
                beam.EndPoint = map(beam.EndPoint);
            }
            else if (part is ContourPlate || part is PolyBeam)
            {
                ArrayList points = part is ContourPlate plate ? plate.Contour.ContourPoints : ((PolyBeam)part).Contour.ContourPoints;
                for (int i = 0; i < points.Count; i++)
                {
                    ContourPoint p = (ContourPoint)points[i];
                    points[i] = new ContourPoint(map(p), p.Chamfer);
                }
            }
            part.Modify();
        }
    }
}
