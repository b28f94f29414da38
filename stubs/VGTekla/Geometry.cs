// Stand-in for the helper library VGTekla (not in the repo, not served): points, vectors, lines, coordinate systems and contours, in the current work plane.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VGTekla
{
    /// <summary>A point (点) in the current work plane.</summary>
    public class Dian
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Dian() { }
        public Dian(double x, double y) { X = x; Y = y; }
        public Dian(double x, double y, double z) { X = x; Y = y; Z = z; }
        /// <summary>The midpoint of two points.</summary>
        public Dian(Dian a, Dian b) : this(0.5 * (a.X + b.X), 0.5 * (a.Y + b.Y), 0.5 * (a.Z + b.Z)) { }

        public Dian AddX(double d) { return new Dian(X + d, Y, Z); }
        public Dian AddY(double d) { return new Dian(X, Y + d, Z); }
        public Dian AddZ(double d) { return new Dian(X, Y, Z + d); }
        public Dian AddXY(double dx, double dy) { return new Dian(X + dx, Y + dy, Z); }
        public Dian AddXZ(double dx, double dz) { return new Dian(X + dx, Y, Z + dz); }
        public Dian XG_X(double x) { return new Dian(x, Y, Z); }
        public Dian XG_Y(double y) { return new Dian(X, y, Z); }
        public Dian XG_Z(double z) { return new Dian(X, Y, z); }

        /// <summary>Moves the distance d along the vector.</summary>
        public Dian AddXiangL(XiangL v, double d)
        {
            XiangL u = v.Unit();
            return new Dian(X + u.X * d, Y + u.Y * d, Z + u.Z * d);
        }

        /// <summary>Moves forward along v until the way made along w is d, whatever their signs (a bevel climbing a thickness, the edge of a brace).</summary>
        public Dian AddXiangL(XiangL v, XiangL w, double d)
        {
            double c = v.Unit().Dot(w.Unit());
            return AddXiangL(v, Math.Abs(d / c));
        }

        public double Juli(Dian p) { return Math.Sqrt((p.X - X) * (p.X - X) + (p.Y - Y) * (p.Y - Y) + (p.Z - Z) * (p.Z - Z)); }

        /// <summary>Along the line through this point in direction v, the point with X = x.</summary>
        public Dian XianLXG_X(XiangL v, double x) { return JDPlane(v, new Dian(x, 0, 0), new XiangL(0, 1, 0), new XiangL(0, 0, 1)); }
        public Dian XianLXG_Y(XiangL v, double y) { return JDPlane(v, new Dian(0, y, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1)); }
        /// <summary>As XianLXG_X for a plate of thickness t (normal n) whose mid line is the line: the face that comes first stops at X = x.</summary>
        public Dian XianLXG_X(XiangL v, double x, double t, XiangL n) { return JDPlane(v, new Dian(x, 0, 0), new Dian(x, 1, 0), new Dian(x, 0, 1), t, n); }
        public Dian XianLXG_Y(XiangL v, double y, double t, XiangL n) { return JDPlane(v, new Dian(0, y, 0), new Dian(1, y, 0), new Dian(0, y, 1), t, n); }

        /// <summary>Intersection of the line (this, v) with the plane through o spanned by a and b.</summary>
        public Dian JDPlane(XiangL v, Dian o, XiangL a, XiangL b) { return JDPlane(v, o, a, b, 0); }
        public Dian JDPlane(XiangL v, Dian p1, Dian p2, Dian p3) { return JDPlane(v, p1, new XiangL(p1, p2), new XiangL(p1, p3), 0); }
        public Dian JDPlane(XiangL v, Dian p1, Dian p2, Dian p3, double t, XiangL n) { return JDPlane(v, p1, new XiangL(p1, p2), new XiangL(p1, p3), t, n); }

        /// <summary>For a plate of thickness t along the line: the point of the line where the plate first touches the plane.</summary>
        public Dian JDPlane(XiangL v, Dian o, XiangL a, XiangL b, double t)
        {
            XiangL nPlane = new XiangL(a, b).Unit();
            XiangL d = v.Unit();
            XiangL side = nPlane.Add(d, -nPlane.Dot(d));
            return JDPlane(v, o, a, b, t, side);
        }

        private Dian JDPlane(XiangL v, Dian o, XiangL a, XiangL b, double t, XiangL n)
        {
            XiangL nPlane = new XiangL(a, b).Unit();
            XiangL d = v.Unit();
            double dn = d.Dot(nPlane);
            if (Math.Abs(dn) < 1e-12) throw new InvalidOperationException("line parallel to plane");
            double t0 = new XiangL(this, o).Dot(nPlane) / dn;
            if (t > 0 && n.Length() > 1e-12)
            {
                double shift = Math.Abs(0.5 * t * n.Unit().Dot(nPlane) / dn);
                t0 -= Math.Sign(t0) * shift;
            }
            return AddXiangL(d, t0);
        }

        /// <summary>Intersection of the line (this, v) with the plane y = const of the part's own coordinate system.</summary>
        public Dian JDPlaneID_Y(XiangL v, int id, double y)
        {
            return JDPlane(v, DianZhuanH.FromID(new Dian(0, y, 0), id), XiangLZhuanH.FromID(new XiangL(1, 0, 0), id), XiangLZhuanH.FromID(new XiangL(0, 0, 1), id));
        }

        /// <summary>All points where the line (this, v) meets the part, in the order of v.</summary>
        public List<Dian> JDPart(XiangL v, int id) { return MoXing.Intersect(this, v, id); }
        public Dian JDPart_Sta(XiangL v, int id) { return JDPart(v, id).FirstOrDefault(); }
        public Dian JDPart_End(XiangL v, int id) { return JDPart(v, id).LastOrDefault(); }

        /// <summary>This point is the centre: the middle of the arc through a and b.</summary>
        public Dian YuanHuDian(Dian a, Dian b)
        {
            return AddXiangL(new XiangL(this, new Dian(a, b)), Juli(a));
        }
    }

    /// <summary>A vector (向量).</summary>
    public class XiangL
    {
        public enum IDXiangLLX { ID腹板方向向量, ID高度方向向量 }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public XiangL(double x, double y, double z) { X = x; Y = y; Z = z; }
        public XiangL(Dian a, Dian b) : this(b.X - a.X, b.Y - a.Y, b.Z - a.Z) { }
        /// <summary>The cross product a × b.</summary>
        public XiangL(XiangL a, XiangL b) : this(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X) { }
        /// <summary>A part's web direction (its y axis) or height direction (its x axis, start to end).</summary>
        public XiangL(int id, IDXiangLLX lx)
        {
            XiangL v = XiangLZhuanH.FromID(lx == IDXiangLLX.ID腹板方向向量 ? new XiangL(0, 1, 0) : new XiangL(1, 0, 0), id);
            X = v.X; Y = v.Y; Z = v.Z;
        }
        /// <summary>The unit vector at the angle (degrees) from the X axis of the system, in its XY plane.</summary>
        public XiangL(double angle, ZuoBX zbx)
        {
            double r = angle * Math.PI / 180;
            XiangL v = zbx.AxisX.Mul(Math.Cos(r)).Add(zbx.AxisY, Math.Sin(r));
            X = v.X; Y = v.Y; Z = v.Z;
        }

        public XiangL FX_XiangL() { return new XiangL(-X, -Y, -Z); }

        /// <summary>The angle to v in degrees.</summary>
        public double JD(XiangL v)
        {
            double c = Unit().Dot(v.Unit());
            return Math.Acos(Math.Max(-1, Math.Min(1, c))) * 180 / Math.PI;
        }

        /// <summary>Parallel (either way) within tol degrees.</summary>
        public bool PX(XiangL v, double tol)
        {
            double a = JD(v);
            return a <= tol + 1e-6 || 180 - a <= tol + 1e-6;
        }

        internal double Length() { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        internal XiangL Unit() { double l = Length(); return l < 1e-12 ? new XiangL(0, 0, 0) : new XiangL(X / l, Y / l, Z / l); }
        internal double Dot(XiangL v) { return X * v.X + Y * v.Y + Z * v.Z; }
        internal XiangL Mul(double k) { return new XiangL(X * k, Y * k, Z * k); }
        internal XiangL Add(XiangL v, double k) { return new XiangL(X + v.X * k, Y + v.Y * k, Z + v.Z * k); }
    }

    /// <summary>A straight line (直线) between two points.</summary>
    public class ZhiX
    {
        public Dian StartPoint { get; set; }
        public Dian EndPoint { get; set; }

        public ZhiX(Dian a, Dian b) { StartPoint = a; EndPoint = b; }

        public Dian ZhongD() { return new Dian(StartPoint, EndPoint); }

        /// <summary>The distance from the point to the line.</summary>
        public double JulToDian(Dian p)
        {
            XiangL d = new XiangL(StartPoint, EndPoint).Unit();
            return new XiangL(d, new XiangL(StartPoint, p)).Length();
        }
    }

    /// <summary>A coordinate system (坐标系): origin, X axis and the XY plane's Y direction; made orthonormal and right-handed.</summary>
    public class ZuoBX
    {
        public Dian Origin { get; set; }
        public XiangL AxisX { get; set; }
        public XiangL AxisY { get; set; }
        internal XiangL AxisZ { get { return new XiangL(AxisX, AxisY); } }

        public ZuoBX(Dian origin, XiangL x, XiangL y)
        {
            Origin = origin;
            AxisX = x.Unit();
            XiangL z = new XiangL(AxisX, y).Unit();
            AxisY = new XiangL(z, AxisX).Unit();
        }

        /// <summary>Local coordinates of a point given in the system's parent.</summary>
        internal Dian ToLocal(Dian p)
        {
            XiangL d = new XiangL(Origin, p);
            return new Dian(d.Dot(AxisX), d.Dot(AxisY), d.Dot(AxisZ));
        }

        /// <summary>The parent's coordinates of a point given in this system.</summary>
        internal Dian ToParent(Dian p)
        {
            XiangL v = ToParent(new XiangL(p.X, p.Y, p.Z));
            return new Dian(Origin.X + v.X, Origin.Y + v.Y, Origin.Z + v.Z);
        }

        internal XiangL ToLocal(XiangL v) { return new XiangL(v.Dot(AxisX), v.Dot(AxisY), v.Dot(AxisZ)); }
        internal XiangL ToParent(XiangL v) { return AxisX.Mul(v.X).Add(AxisY, v.Y).Add(AxisZ, v.Z); }
    }

    /// <summary>A chamfer (倒角): sizes and the host's chamfer type number.</summary>
    public class DaoJ
    {
        public double DX { get; set; }
        public double DY { get; set; }
        public int Type { get; set; }
    }

    /// <summary>A contour (多点): points with their chamfers.</summary>
    public class MDian
    {
        internal readonly List<Dian> Points = new List<Dian>();
        internal readonly List<DaoJ> Chamfers = new List<DaoJ>();

        public void Add1(Dian p) { Add1(p, new DaoJ()); }
        public void Add1(Dian p, DaoJ d) { Points.Add(p); Chamfers.Add(d ?? new DaoJ()); }
        public void Add1(Dian p, double dx, double dy, int type) { Add1(p, new DaoJ { DX = dx, DY = dy, Type = type }); }
        public void Add2(Dian a, Dian b) { Add1(a); Add1(b); }
        public void Add2(Dian a, Dian b, DaoJ d) { Add1(a, d); Add1(b, d); }
        public void Add2(Dian a, Dian b, double dx, double dy, int type) { Add1(a, dx, dy, type); Add1(b, dx, dy, type); }
        public void Add3(Dian a, Dian b, Dian c) { Add1(a); Add1(b); Add1(c); }
        public void Add4(Dian a, Dian b, Dian c, Dian d) { Add1(a); Add1(b); Add1(c); Add1(d); }
    }

    /// <summary>A list of model object ids.</summary>
    public class MID : List<int>
    {
        public void Add1(int id) { Add(id); }
        public void Add3(int a, int b, int c) { Add(a); Add(b); Add(c); }
    }

    /// <summary>Small sums (数学).</summary>
    public static class shuxue
    {
        public static double DianToDian(Dian a, Dian b) { return a.Juli(b); }
        public static double Abs(double d) { return Math.Abs(d); }
        public static double Max(double a, double b) { return Math.Max(a, b); }
    }

    /// <summary>Point transforms (点转换).</summary>
    public static class DianZhuanH
    {
        /// <summary>A point given in the part's own coordinate system, in the current work plane.</summary>
        public static Dian FromID(Dian p, int id) { return MoXing.PartZuoBX(id).ToParent(p); }
        /// <summary>A point of the current work plane, in the coordinates of the system.</summary>
        public static Dian ToZBX(Dian p, ZuoBX zbx) { return zbx.ToLocal(p); }
    }

    /// <summary>Vector transforms (向量转换).</summary>
    public static class XiangLZhuanH
    {
        public static XiangL FromID(XiangL v, int id) { return MoXing.PartZuoBX(id).ToParent(v); }
        public static XiangL ToZBX(XiangL v, ZuoBX zbx) { return zbx.ToLocal(v); }
    }
}
