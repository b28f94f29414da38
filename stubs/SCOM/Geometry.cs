// Stand-in for SCOM's points, vectors and contours (SCOM.Dian, XiangL, MDian, DianZhuanH): VGTekla's, in the current work plane, handed on.
using System.Collections.Generic;
using System.Linq;

namespace SCOM
{
    public class Dian : VGTekla.Dian
    {
        public Dian() { }
        public Dian(double x, double y) : base(x, y) { }
        public Dian(double x, double y, double z) : base(x, y, z) { }

        internal static Dian Of(VGTekla.Dian p) { return new Dian(p.X, p.Y, p.Z); }

        public new Dian AddX(double d) { return Of(base.AddX(d)); }
        public new Dian AddY(double d) { return Of(base.AddY(d)); }
        public new Dian AddZ(double d) { return Of(base.AddZ(d)); }
        public new Dian AddXY(double dx, double dy) { return Of(base.AddXY(dx, dy)); }
        public Dian AddXYZ(double dx, double dy, double dz) { return new Dian(X + dx, Y + dy, Z + dz); }
        public new Dian XG_X(double x) { return Of(base.XG_X(x)); }
        public new Dian XG_Y(double y) { return Of(base.XG_Y(y)); }
        public new Dian XG_Z(double z) { return Of(base.XG_Z(z)); }
        public new Dian AddXiangL(VGTekla.XiangL v, VGTekla.XiangL w, double d) { return Of(base.AddXiangL(v, w, d)); }
        public new Dian JDPlane(VGTekla.XiangL v, VGTekla.Dian p1, VGTekla.Dian p2, VGTekla.Dian p3) { return Of(base.JDPlane(v, p1, p2, p3)); }
        public new List<Dian> JDPart(VGTekla.XiangL v, int id) { return base.JDPart(v, id).Select(Of).ToList(); }
    }

    public class XiangL : VGTekla.XiangL
    {
        /// <summary>The unit vector at the angle (degrees) from the work plane's X axis, in its XY plane.</summary>
        public XiangL(double angle) : base(angle, new VGTekla.ZuoBX(new VGTekla.Dian(), new VGTekla.XiangL(1, 0, 0), new VGTekla.XiangL(0, 1, 0))) { }
        public XiangL(double x, double y, double z) : base(x, y, z) { }
        public XiangL(Dian a, Dian b) : base(a, b) { }
        /// <summary>The cross product a × b.</summary>
        public XiangL(XiangL a, XiangL b) : base(a, b) { }

        public new XiangL FX_XiangL() { return new XiangL(-X, -Y, -Z); }
    }

    public class MDian : VGTekla.MDian
    {
        public void Add(Dian p) { Add1(p); }
    }

    public static class DianZhuanH
    {
        /// <summary>A point given in the part's own coordinate system, in the current work plane.</summary>
        public static Dian FromID(Dian p, int id) { return Dian.Of(VGTekla.DianZhuanH.FromID(p, id)); }
    }
}
