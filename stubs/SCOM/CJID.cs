// Stand-in for SCOM's model work (SCOM.CJID creates parts, welds, bolts and fits; SCOM.Caozuo copies), written from the RaldaRa plug-ins that call it; it hands on to VGTekla.
using System.Collections.Generic;
using System.Globalization;
using Tekla.Structures;
using Tekla.Structures.Model;

namespace SCOM
{
    /// <summary>Each creates an object in the current work plane and returns its id; the last number is the part's class.</summary>
    public static class CJID
    {
        /// <summary>A profile member (型钢) from p1 to p2.</summary>
        public static int Part_XGDian(Dian p1, Dian p2, string pp, int ps, string ap, int asn, string name, string profile, string mat,
            WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, double cls)
        {
            var x = new VGTekla.XG_ShuXing { 截面型材 = profile, 零件前缀 = pp, 零件开始编号 = ps, 构件前缀 = ap, 构件开始编号 = asn, 名称 = name, 材质 = mat };
            return Class(VGTekla.CJID.Liang(p1, p2, x, WeiZhi.Of(pm), WeiZhi.Of(xz), WeiZhi.Of(sd)), cls);
        }

        /// <summary>A polygon plate (多边形板) of thickness t through the contour.</summary>
        public static int Part_DuoBXB(MDian md, string pp, int ps, string ap, int asn, string name, double t, string mat, WeiZhi.ShenDWZ sd, double cls)
        {
            return Class(VGTekla.CJID.DuoBX_Ban(md, Ban(pp, ps, ap, asn, name, t, 0, mat), WeiZhi.Of(sd)), cls);
        }

        /// <summary>A rectangular plate (矩形板) of thickness t and width w along p1-p2.</summary>
        public static int Part_JuXB2D(Dian p1, Dian p2, string pp, int ps, string ap, int asn, string name, double t, double w, string mat,
            WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, double cls)
        {
            return Class(VGTekla.CJID.Liang(p1, p2, Ban(pp, ps, ap, asn, name, t, w, mat), WeiZhi.Of(pm), WeiZhi.Of(xz), WeiZhi.Of(sd)), cls);
        }

        /// <summary>A folded member (折梁) through the contour, of a plate strip profile PLt*b.</summary>
        public static int Part_ZL(MDian md, string pp, int ps, string ap, int asn, string name, string profile, string mat,
            WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, double cls)
        {
            string[] tb = profile.Substring(2).Split('*');
            VGTekla.Ban_ShuXing b = Ban(pp, ps, ap, asn, name, double.Parse(tb[0], CultureInfo.InvariantCulture), double.Parse(tb[1], CultureInfo.InvariantCulture), mat);
            return Class(VGTekla.CJID.Part_ZL(md, b, WeiZhi.Of(pm), WeiZhi.Of(xz), WeiZhi.Of(sd), 0), cls);
        }

        /// <summary>Fits the part's end to the plane through the line p1-p2 and the work plane's Z axis.</summary>
        public static int DuiQ_2Dian(int id, Dian p1, Dian p2) { return VGTekla.CJID.DuiQ_2Dian(id, p1, p2); }

        /// <summary>Welds the second part to the first.</summary>
        public static int HanF1(int main, int secondary) { return VGTekla.CJID.HanF1(main, secondary); }

        /// <summary>Welds each of the parts to the first.</summary>
        public static void HanFN(int main, IEnumerable<int> ids)
        {
            foreach (int id in ids) VGTekla.CJID.HanF1(main, id);
        }

        /// <summary>One bolt (螺栓) through the part at p1, the group's x towards p2, cutting cutLength.</summary>
        public static int LuoS_1Kong(int id, Dian p1, Dian p2, double cutLength, WeiZhi.XuanZWZ xz)
        {
            return LuoS_NKong_1PartZenL(id, p1, p2, 1, "0", 1, "0", cutLength, 0, xz);
        }

        /// <summary>nx by ny bolts through one part from p1 towards p2 (spacing lists sx, sy), the first start from p1.</summary>
        public static int LuoS_NKong_1PartZenL(int id, Dian p1, Dian p2, int nx, string sx, int ny, string sy, double cutLength, double start, WeiZhi.XuanZWZ xz)
        {
            var ls = new VGTekla.ZenLLuoS_ShuXing { X方向数量 = nx, X方向间距 = sx, Y方向数量 = ny, Y方向间距 = sy, 切割长度 = cutLength, 左边距 = start };
            return VGTekla.CJID.LuoS_ZenL(id, id, p1, p2, ls, WeiZhi.Of(xz));
        }

        private static VGTekla.Ban_ShuXing Ban(string pp, int ps, string ap, int asn, string name, double t, double w, string mat)
        {
            return new VGTekla.Ban_ShuXing { T = t, B = w, 零件前缀 = pp, 零件开始编号 = ps, 构件前缀 = ap, 构件开始编号 = asn, 名称 = name, 材质 = mat };
        }

        private static int Class(int id, double cls)
        {
            Part part = (Part)new Model().SelectModelObject(new Identifier(id));
            part.Class = cls.ToString(CultureInfo.InvariantCulture);
            part.Modify();
            return id;
        }
    }

    public static class Caozuo
    {
        /// <summary>A mirror copy about the part ref's own XY plane moved by z along its Z axis; the copy's id.</summary>
        public static int CopyID_jinxianIDZ(int id, int refId, double z)
        {
            return VGTekla.Caozuo.CopyID_jinxian(id, VGTekla.DianZhuanH.FromID(new Dian(0, 0, z), refId),
                VGTekla.XiangLZhuanH.FromID(new XiangL(1, 0, 0), refId), VGTekla.XiangLZhuanH.FromID(new XiangL(0, 1, 0), refId));
        }

        /// <summary>n copies along the direction at the spacings of the list s ("200", "2*150 200"); the copies' ids.</summary>
        public static List<int> CopyIDN(int id, XiangL v, string s, int n)
        {
            var ids = new List<int>();
            for (int i = 1; i <= n; i++)
                ids.Add(VGTekla.Caozuo.CopyID(id, new Dian(), new Dian().AddXiangL(v, ShuXing.GetKD(i, s))));
            return ids;
        }
    }
}
