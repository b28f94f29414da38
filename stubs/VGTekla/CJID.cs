// Stand-in for the helper library VGTekla: creating (创建) plates, profiles, bolt groups, holes, welds, cuts and fits in the model; copy, mirror, move, delete; the work plane; picks; the dongle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;

namespace VGTekla
{
    /// <summary>Creates objects in the model; each returns the new object's id.</summary>
    public static class CJID
    {
        /// <summary>A polygon plate (多边形板); with a part id, welded to that part.</summary>
        public static int DuoBX_Ban(MDian md, Ban_ShuXing b, WeiZhi.ShenDWZ sd) { return DuoBX_Ban(md, b, sd, 0); }

        public static int DuoBX_Ban(MDian md, Ban_ShuXing b, WeiZhi.ShenDWZ sd, int weldTo)
        {
            ContourPlate plate = new ContourPlate();
            for (int i = 0; i < md.Points.Count; i++) plate.AddContourPoint(MoXing.CP(md.Points[i], md.Chamfers[i]));
            MoXing.Name(plate, b.零件前缀, b.零件开始编号, b.构件前缀, b.构件开始编号, b.材质, b.名称);
            return Insert(plate, "PL" + b.T, WeiZhi.PingMWZ.MD, sd, weldTo);
        }

        /// <summary>A straight member (梁) from p1 to p2: a plate strip PL T*B, or a profile.</summary>
        public static int Liang(Dian p1, Dian p2, Ban_ShuXing b, WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd) { return Liang(p1, p2, b, pm, xz, sd, 0); }

        public static int Liang(Dian p1, Dian p2, Ban_ShuXing b, WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, int weldTo)
        {
            Beam beam = new Beam(MoXing.P(p1), MoXing.P(p2));
            MoXing.Name(beam, b.零件前缀, b.零件开始编号, b.构件前缀, b.构件开始编号, b.材质, b.名称);
            MoXing.Orient(beam.Position, p1, p2, MoXing.Angle(xz), false);
            return Insert(beam, "PL" + b.T + "*" + b.B, pm, sd, weldTo);
        }

        public static int Liang(Dian p1, Dian p2, XG_ShuXing x, WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd) { return Liang(p1, p2, x, pm, xz, sd, 0); }

        public static int Liang(Dian p1, Dian p2, XG_ShuXing x, WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, int weldTo)
        {
            Beam beam = new Beam(MoXing.P(p1), MoXing.P(p2));
            MoXing.Name(beam, x.零件前缀, x.零件开始编号, x.构件前缀, x.构件开始编号, x.材质, x.名称);
            MoXing.Orient(beam.Position, p1, p2, MoXing.Angle(xz), false);
            return Insert(beam, x.截面型材, pm, sd, weldTo);
        }

        /// <summary>A folded member (折梁) of plate strip PL T*B through the contour's points.</summary>
        public static int Part_ZL(MDian md, Ban_ShuXing b, WeiZhi.PingMWZ pm, WeiZhi.XuanZWZ xz, WeiZhi.ShenDWZ sd, int weldTo)
        {
            PolyBeam poly = new PolyBeam();
            for (int i = 0; i < md.Points.Count; i++) poly.AddContourPoint(MoXing.CP(md.Points[i], md.Chamfers[i]));
            MoXing.Name(poly, b.零件前缀, b.零件开始编号, b.构件前缀, b.构件开始编号, b.材质, b.名称);
            poly.Position.RotationOffset = MoXing.Angle(xz);
            return Insert(poly, "PL" + b.T + "*" + b.B, pm, sd, weldTo);
        }

        private static int Insert(Part part, string profile, WeiZhi.PingMWZ pm, WeiZhi.ShenDWZ sd, int weldTo)
        {
            part.Profile.ProfileString = profile;
            part.Position.Plane = MoXing.Plane(pm);
            part.Position.Depth = MoXing.Depth(sd);
            part.Insert();
            int id = part.Identifier.ID;
            if (weldTo > 0) HanF1(weldTo, id);
            return id;
        }

        /// <summary>Cuts the part with a polygon of the given thickness (多边形切割).</summary>
        public static int DuoBX_Cut(int id, MDian md, double t)
        {
            ContourPlate cutter = new ContourPlate();
            for (int i = 0; i < md.Points.Count; i++) cutter.AddContourPoint(MoXing.CP(md.Points[i], md.Chamfers[i]));
            cutter.Profile.ProfileString = "PL" + t;
            cutter.Class = "BlOpCl";
            cutter.Insert();
            int cut = PartCutPart(cutter.Identifier.ID, id);
            cutter.Delete();
            return cut;
        }

        /// <summary>Cuts the part with the cutter part (零件切零件).</summary>
        public static int PartCutPart(int cutter, int id)
        {
            BooleanPart cut = new BooleanPart();
            cut.Father = MoXing.Get(id);
            cut.SetOperativePart(MoXing.GetPart(cutter));
            cut.Type = BooleanPart.BooleanTypeEnum.BOOLEAN_CUT;
            cut.Insert();
            return cut.Identifier.ID;
        }

        /// <summary>A weld (焊缝) of the second part to the first.</summary>
        public static int HanF1(int main, int secondary)
        {
            Weld weld = new Weld();
            weld.MainObject = MoXing.Get(main);
            weld.SecondaryObject = MoXing.Get(secondary);
            weld.ShopWeld = true;
            weld.Insert();
            return weld.Identifier.ID;
        }

        /// <summary>A bolt group (增量螺栓) from p1 towards p2 through the parts: bolted to the first, the second bolted, the rest added.</summary>
        public static int LuoS_ZenL(int boltTo, int bolted, Dian p1, Dian p2, ZenLLuoS_ShuXing ls, WeiZhi.XuanZWZ xz)
        {
            return LuoS_ZenL(new MID { boltTo, bolted }, p1, p2, ls, xz);
        }

        public static int LuoS_ZenL(MID parts, Dian p1, Dian p2, ZenLLuoS_ShuXing ls, WeiZhi.XuanZWZ xz)
        {
            BoltArray bolt = Bolts(parts, p1, p2, ls.X方向数量, ls.X方向间距, ls.Y方向数量, ls.Y方向间距, ls.左边距, xz);
            bolt.BoltStandard = ls.螺栓标准;
            bolt.BoltSize = ls.螺栓直径;
            bolt.Tolerance = ls.容许误差;
            bolt.CutLength = ls.切割长度;
            bolt.SlottedHoleX = ls.X方向长孔 - ls.螺栓直径 - ls.容许误差;
            bolt.SlottedHoleY = ls.Y方向长孔 - ls.螺栓直径 - ls.容许误差;
            bolt.Hole1 = ls.零件1是否有长孔 != 0;
            bolt.Hole2 = ls.零件2是否有长孔 != 0;
            bolt.Hole3 = ls.零件3是否有长孔 != 0;
            bolt.Insert();
            return bolt.Identifier.ID;
        }

        /// <summary>Holes only (螺栓孔) in one part.</summary>
        public static int LuoS_ZenL(int id, Dian p1, Dian p2, ZenLLuoSKong_ShuXing k, WeiZhi.XuanZWZ xz)
        {
            BoltArray bolt = Bolts(new MID { id, id }, p1, p2, k.X方向数量, k.X方向间距, k.Y方向数量, k.Y方向间距, k.左边距, xz);
            bolt.BoltSize = k.圆孔直径;
            bolt.Tolerance = 0;
            bolt.Bolt = false;
            bolt.Insert();
            return bolt.Identifier.ID;
        }

        /// <summary>A bolt group whose rows turn by the angle (degrees) from the line p1-p2, in the work plane.</summary>
        public static int LuoS_JD_ZenL(MID parts, Dian p1, Dian p2, double angle, ZenLLuoS_ShuXing ls, WeiZhi.XuanZWZ xz)
        {
            double r = angle * Math.PI / 180;
            XiangL d = new XiangL(p1, p2);
            XiangL turned = new XiangL(d.X * Math.Cos(r) - d.Y * Math.Sin(r), d.X * Math.Sin(r) + d.Y * Math.Cos(r), d.Z);
            return LuoS_ZenL(parts, p1, p1.AddXiangL(turned, d.Length()), ls, xz);
        }

        private static BoltArray Bolts(MID parts, Dian p1, Dian p2, int nx, string sx, int ny, string sy, double start, WeiZhi.XuanZWZ xz)
        {
            BoltArray bolt = new BoltArray();
            bolt.PartToBoltTo = MoXing.GetPart(parts[0]);
            bolt.PartToBeBolted = MoXing.GetPart(parts.Count > 1 ? parts[1] : parts[0]);
            foreach (int other in parts.Skip(2)) bolt.AddOtherPartToBolt(MoXing.GetPart(other));
            bolt.FirstPosition = MoXing.P(p1);
            bolt.SecondPosition = MoXing.P(p2);
            bolt.StartPointOffset.Dx = start;
            MoXing.Orient(bolt.Position, p1, p2, MoXing.BoltAngle(xz), true);
            List<double> xs = new IntStringBox(nx, sx).Spacings();
            if (xs.Count == 0) bolt.AddBoltDistX(0);
            foreach (double d in xs) bolt.AddBoltDistX(d);
            List<double> ys = new IntStringBox(ny, sy).Spacings();
            if (ys.Count == 0) bolt.AddBoltDistY(0);
            foreach (double d in ys) bolt.AddBoltDistY(d);
            return bolt;
        }

        /// <summary>Fits (对齐) the part's end to the plane through the line p1-p2 and the work plane's Z axis.</summary>
        public static int DuiQ_2Dian(int id, Dian p1, Dian p2)
        {
            return Fit(id, p1, new XiangL(p1, p2), new XiangL(0, 0, 1));
        }

        /// <summary>Fits the part's end to the plane through three points.</summary>
        public static int DuiQ_3Dian(int id, Dian p0, Dian p1, Dian p2)
        {
            return Fit(id, p0, new XiangL(p0, p1), new XiangL(p0, p2));
        }

        private static int Fit(int id, Dian o, XiangL x, XiangL y)
        {
            Fitting fit = new Fitting();
            fit.Father = MoXing.Get(id);
            fit.Plane = new Plane { Origin = MoXing.P(o), AxisX = MoXing.V(x), AxisY = MoXing.V(y) };
            fit.Insert();
            return fit.Identifier.ID;
        }
    }

    /// <summary>Operations (操作) on model objects.</summary>
    public static class Caozuo
    {
        /// <summary>Copies the part by the move from one point to the other; the copy's id.</summary>
        public static int CopyID(int id, Dian from, Dian to)
        {
            XiangL d = new XiangL(from, to);
            Part copy = MoXing.CopyPart(MoXing.GetPart(id), p => new Point(p.X + d.X, p.Y + d.Y, p.Z + d.Z));
            copy.Insert();
            return copy.Identifier.ID;
        }

        /// <summary>A mirror copy (镜像) about the plane through the point spanned by the two vectors.</summary>
        public static int CopyID_jinxian(int id, Dian o, XiangL a, XiangL b)
        {
            XiangL n = new XiangL(a, b).Unit();
            Part copy = MoXing.CopyPart(MoXing.GetPart(id), p =>
            {
                double s = 2 * new XiangL(o, MoXing.D(p)).Dot(n);
                return new Point(p.X - s * n.X, p.Y - s * n.Y, p.Z - s * n.Z);
            });
            copy.Insert();
            return copy.Identifier.ID;
        }

        public static IEnumerable<int> CopyMID(MID ids, Dian from, Dian to)
        {
            return ids.Select(id => CopyID(id, from, to)).ToList();
        }

        public static void MoveID(int id, Dian from, Dian to)
        {
            XiangL d = new XiangL(from, to);
            MoXing.MovePart(MoXing.GetPart(id), p => new Point(p.X + d.X, p.Y + d.Y, p.Z + d.Z));
        }

        public static void DelID(int id)
        {
            ModelObject o = MoXing.Get(id);
            if (o != null) o.Delete();
        }
    }

    /// <summary>Sets the work plane (设置坐标系). A system given to DaoZuoBX is read in the current plane; GetMoxingZBX answers in global coordinates.</summary>
    public static class SheZhiZuoBX
    {
        public static ZuoBX GetMoxingZBX()
        {
            Matrix m = MoXing.Model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
            Dian o = MoXing.D(m.Transform(new Point(0, 0, 0)));
            return new ZuoBX(o, new XiangL(o, MoXing.D(m.Transform(new Point(1, 0, 0)))), new XiangL(o, MoXing.D(m.Transform(new Point(0, 1, 0)))));
        }

        public static void DaoZuoBX(ZuoBX zbx)
        {
            ZuoBX now = GetMoxingZBX();
            GuiHuanMoxingZBX(new ZuoBX(now.ToParent(zbx.Origin), now.ToParent(zbx.AxisX), now.ToParent(zbx.AxisY)));
        }

        public static void GuiHuanMoxingZBX(ZuoBX zbx)
        {
            DaoMoXing();
            MoXing.Model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane(new CoordinateSystem(MoXing.P(zbx.Origin), MoXing.V(zbx.AxisX), MoXing.V(zbx.AxisY))));
        }

        /// <summary>To the part's own coordinate system.</summary>
        public static void DaoID(int id) { DaoZuoBX(MoXing.PartZuoBX(id)); }

        /// <summary>To the model's global coordinates.</summary>
        public static void DaoMoXing() { MoXing.Model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane()); }
    }

    /// <summary>Points of a part (获取点), in the current work plane.</summary>
    public static class GetDian
    {
        public static Dian Get_StartDian(int id) { return MoXing.D(((Beam)MoXing.GetPart(id)).StartPoint); }
        public static Dian Get_EndDian(int id) { return MoXing.D(((Beam)MoXing.GetPart(id)).EndPoint); }
        /// <summary>Corners of the part's solid box.</summary>
        public static Dian Get_MinDian(int id) { return MoXing.D(MoXing.GetPart(id).GetSolid().MinimumPoint); }
        public static Dian Get_MinDian1(int id) { return Get_MinDian(id); }
        public static Dian Get_MaxDian1(int id) { return MoXing.D(MoXing.GetPart(id).GetSolid().MaximumPoint); }
    }

    /// <summary>Picked input (获取ID).</summary>
    public static class GetID
    {
        public static List<InputDefinition> InputOneID()
        {
            ModelObject o = new Picker().PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "选择主构件");
            return new List<InputDefinition> { new InputDefinition(o.Identifier) };
        }

        public static List<InputDefinition> InputManyID()
        {
            List<InputDefinition> list = new List<InputDefinition>();
            ModelObjectEnumerator e = new Picker().PickObjects(Picker.PickObjectsEnum.PICK_N_PARTS, "选择次构件");
            while (e.MoveNext()) list.Add(new InputDefinition(e.Current.Identifier));
            return list;
        }

        public static int GetInputID(InputDefinition input) { return ((Identifier)input.GetInput()).ID; }
    }

    /// <summary>The dongle (加密锁). There is none here: no id, never registered.</summary>
    public static class VGDog
    {
        public static string GetDogID() { return null; }
        public static DateTime GetDogTime() { return DateTime.Now; }
        public static bool GetDogYesNo() { return false; }
    }
}
