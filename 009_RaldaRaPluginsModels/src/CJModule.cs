/*
 * Creates plates, bolt groups and cuts between two H-section parts (Z may also be an angle in the
 * two BB_ methods), and returns false when the section check fails or any step throws. Each method
 * saves the model's current coordinate system with SheZhiZuoBX.GetMoxingZBX and restores it with
 * GuiHuanMoxingZBX on both the success path and the catch path, so callers get it back unchanged;
 * exceptions are swallowed. Methods taking Origin and axes switch into that system and then shift
 * to the Y and Z of one part's origin; the others derive axis vectors from C.ID and flip them to
 * point positive. Geometry is built as MDian point lists handed to CJID calls, and several methods
 * write created IDs back into the ref ShuXing object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using RaldaRa.Plugins.Models.ShuXings;
using JMLX = VGTekla.ShuXing.JMLX;

namespace RaldaRa.Plugins.Models
{
    /// <summary>
    /// Stateless static helpers; the only shared state they touch is the model's current coordinate
    /// system, which each method changes and then restores before returning.
    /// </summary>
    public static class CJModule
    {
        /// <summary>
        /// 创建加劲板
        /// </summary>
        /// <param name="Z">主构件</param>
        /// <param name="C">次构件</param>
        /// <param name="D_BottomOffset">底板距离下翼缘的距离</param>
        /// <param name="IsParallelToBeam">1是平行于次构件，0则平行于柱</param>
        /// <param name="ColAddThinck">柱肋板加厚厚度</param>
        public static bool CB_Stiffener(YGPart Z, YGPart C, double D_BottomOffset, int IsParallelToBeam, double ColAddThinck, ref CB_Stiffener_ShuXing ShuXing)
        {
            // Only Z's section type is checked here; C may be any section. The check runs before
            // the coordinate system is saved, so the early return has nothing to restore.
            if (Z.JMLX截面类型 != JMLX.H型钢)
                return false;
            // Snapshot of the current model coordinate system, restored on both exits below; any
            // new exit added inside the try must restore it too, or later calls will run in
            // whatever system was left active.
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {

                // ZuoBX主次 is used below only as a negated Z coordinate for the middle plate's
                // points.
                double ZuoBX主次 = ModuleBase.GetColBeamZuoBX(Z.ID, C.ID);
                // Each axis of C's local system is converted into the current system and reversed
                // if its matching component is negative, so Vec_X ends with X >= 0 and Vec_Y with
                // Y >= 0 whichever way C runs; the corner offsets below rely on these signs.
                XiangL Vec_X = XiangLZhuanH.FromID(new XiangL(1, 0, 0), C.ID);
                if (Vec_X.X < 0)
                    Vec_X = Vec_X.FX_XiangL();
                XiangL Vec_Y = XiangLZhuanH.FromID(new XiangL(0, 1, 0), C.ID);
                if (Vec_Y.Y < 0)
                    Vec_Y = Vec_Y.FX_XiangL();
                XiangL Vec_Z = XiangLZhuanH.FromID(new XiangL(0, 0, 1), C.ID);
                if (Vec_Z.Z < 0)
                    Vec_Z = Vec_Z.FX_XiangL();
                // With 1, Vec_X becomes the current X axis and C's own direction is dropped; with
                // 0 the outer corners are re-placed along -Vec_X below; any other value keeps C's
                // Vec_X but uses the straight XG_X corners.
                if (IsParallelToBeam == 1)
                {
                    Vec_X = new XiangL(1, 0, 0);
                }
                MDian Dian = new MDian();
                // Top plate corners start from the origin moved along Vec_Y by half of (C.H高度 -
                // B_Top.T), then take Z = ±(0.5*Z.H高度 - Z.Y翼缘厚度 - D_Side). Example: height 400,
                // flange 14, D_Side 10 give Z = ±176; C.H高度 300 and T 12 give 144 along Vec_Y.
                Dian Pt1 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_Top.T)).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side);
                Dian Pt2 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_Top.T)).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side));
                // Outer corners take X = -0.5*Z.B宽度 + D_Out, e.g. -85 for width 200 and D_Out 15.
                Dian Pt3 = Pt2.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                Dian Pt4 = Pt1.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                if (IsParallelToBeam == 0)
                {
                    // In mode 0 the outer corners slide along -Vec_X until X reaches that same
                    // value, and their Z is then set again to ±176 (in the example) so the slide
                    // does not leave them at another Z.
                    Pt3 = Pt2.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度 + ShuXing.D_Side);
                    Pt4 = Pt1.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side);
                }
                // Xrsb is the X that JDPlane reports for Pt4, given Vec_X with its Z component
                // dropped, the plane through x = -0.5*F腹板厚度 - ColAddThinck spanned by the Z and Y
                // axes, and B_Top.T. Pt1 and Pt2 are then slid along Vec_X to that X and get their
                // Z back.
                double Xrsb = Pt4.JDPlane(new XiangL(Vec_X.X, Vec_X.Y, 0), new Dian(-0.5 * Z.F腹板厚度 - ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_Top.T).X;
                Pt1 = Pt4.XianLXG_X(Vec_X, Xrsb).XG_Z(Pt4.Z);
                Pt2 = Pt3.XianLXG_X(Vec_X, Xrsb).XG_Z(Pt3.Z);
                // Only the two inner corners carry DaoJ; Pt3 and Pt4 are added plain. The ID from
                // DuoBX_Ban is written into ShuXing.B_Top.ID for the caller.
                Dian.Add1(Pt1, ShuXing.DaoJ);
                Dian.Add1(Pt2, ShuXing.DaoJ);
                Dian.Add1(Pt3);
                Dian.Add1(Pt4);
                ShuXing.B_Top.ID = CJID.DuoBX_Ban(Dian, ShuXing.B_Top, WeiZhi.ShenDWZ.D单向, Z.ID);

                // Bottom plate: same construction on the -Vec_Y side, pushed further by
                // D_BottomOffset, e.g. 144 + 50 = 194 with the numbers above and an offset of 50.
                MDian Dian2 = new MDian();
                Pt1 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * (C.H高度 - ShuXing.B_Top.T) + D_BottomOffset).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side);
                Pt2 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * (C.H高度 - ShuXing.B_Top.T) + D_BottomOffset).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side));
                Pt3 = Pt2.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                Pt4 = Pt1.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                if (IsParallelToBeam == 0)
                {
                    Pt3 = Pt2.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度 + ShuXing.D_Side);
                    Pt4 = Pt1.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.D_Side);
                }
                // Reuses Xrsb from the top plate rather than computing a new one, so both plates
                // share one inner X; changing the top plate's JDPlane call moves this plate as
                // well.
                Pt1 = Pt4.XianLXG_X(Vec_X, Xrsb).XG_Z(Pt4.Z);
                Pt2 = Pt3.XianLXG_X(Vec_X, Xrsb).XG_Z(Pt3.Z);
                Dian2.Add1(Pt1, ShuXing.DaoJ);
                Dian2.Add1(Pt2, ShuXing.DaoJ);
                Dian2.Add1(Pt3);
                Dian2.Add1(Pt4);
                ShuXing.B_Bottom.ID = CJID.DuoBX_Ban(Dian2, ShuXing.B_Bottom, WeiZhi.ShenDWZ.D单向, Z.ID);

                // Middle plate: lies at Z = -ZuoBX主次 and spans from 0.5*C.H高度 - B_Top.T along
                // Vec_Y to that amount plus D_BottomOffset along -Vec_Y; these offsets use
                // B_Top.T.
                MDian Dian3 = new MDian();
                Pt1 = new Dian().AddXiangL(Vec_Y, 0.5 * C.H高度 - ShuXing.B_Top.T).XG_Z(-ZuoBX主次);
                Pt2 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_Top.T + D_BottomOffset).XG_Z(-ZuoBX主次);
                Pt3 = Pt2.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                Pt4 = Pt1.XG_X(-0.5 * Z.B宽度 + ShuXing.D_Out);
                // Unlike the top and bottom plates, no Z reset follows the slide along -Vec_X
                // here.
                if (IsParallelToBeam == 0)
                {
                    Pt3 = Pt2.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out);
                    Pt4 = Pt1.XianLXG_X(Vec_X.FX_XiangL(), -0.5 * Z.B宽度 + ShuXing.D_Out);
                }
                // Xrsm drops Vec_X's Y component instead of its Z and uses B_Mid.T, so this plate
                // gets its own inner X rather than Xrsb.
                double Xrsm = Pt4.JDPlane(new XiangL(Vec_X.X, 0, Vec_X.Z), new Dian(-0.5 * Z.F腹板厚度 - ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_Mid.T).X;
                Pt1 = Pt4.XianLXG_X(Vec_X, Xrsm);
                Pt2 = Pt3.XianLXG_X(Vec_X, Xrsm);
                Dian3.Add1(Pt1, ShuXing.DaoJ);
                Dian3.Add1(Pt2, ShuXing.DaoJ);
                Dian3.Add1(Pt3);
                Dian3.Add1(Pt4);
                ShuXing.B_Mid.ID = CJID.DuoBX_Ban(Dian3, ShuXing.B_Mid, WeiZhi.ShenDWZ.D单向, Z.ID);
                // Reached only when all three plates were created without an exception.
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                // Any exception from the geometry or CJID calls lands here; plates already created
                // before the failure stay in the model, and the method reports false.
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 柱连接母材安装板
        /// </summary>
        public static bool CB_ColBQBan(YGPart Z, YGPart C, ref CB_ColBQBan_ShuXing ShuXing)
        {
            // Only Z's section type is checked; C supplies the axes and its height.
            if (Z.JMLX截面类型 != JMLX.H型钢)
                return false;
            // Bolt settings are copied from ShuXing into a new ZenLLuoSKong_ShuXing; its top and
            // bottom margins are filled in later, once the plate's span is known.
            ZenLLuoSKong_ShuXing luos = new ZenLLuoSKong_ShuXing
            {
                X方向数量 = ShuXing.LuoS_SLX,
                X方向间距 = ShuXing.LuoS_JJX,
                Y方向数量 = ShuXing.LuoS_SLY,
                Y方向间距 = ShuXing.LuoS_JJY,
                左边距 = ShuXing.LuoS_Z,
                圆孔直径 = ShuXing.LuoS_Hole
            };
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {

                double ZuoBX主次 = ModuleBase.GetColBeamZuoBX(Z.ID, C.ID);
                XiangL Vec_X = XiangLZhuanH.FromID(new XiangL(1, 0, 0), C.ID);
                if (Vec_X.X < 0)
                    Vec_X = Vec_X.FX_XiangL();
                XiangL Vec_Y = XiangLZhuanH.FromID(new XiangL(0, 1, 0), C.ID);
                if (Vec_Y.Y < 0)
                    Vec_Y = Vec_Y.FX_XiangL();
                XiangL Vec_Z = XiangLZhuanH.FromID(new XiangL(0, 0, 1), C.ID);
                if (Vec_Z.Z < 0)
                    Vec_Z = Vec_Z.FX_XiangL();

                // Nothing is created for Type_BQB <= 0, yet the method still restores the system
                // and returns true.
                if (ShuXing.Type_BQB >0)
                {
                    // Biao_X is the plate's X: types 1 and 3 use +0.5*(F腹板厚度 + T), type 2 the
                    // negative of that, any other value 0. Example: web 10 and T 12 give ±11. HB
                    // starts as T and is the inset for the plane used below.
                    double Biao_X = 0, HB = ShuXing.B_BQB.T;
                    if (ShuXing.Type_BQB == 1 || ShuXing.Type_BQB == 3)
                    {
                        Biao_X = 0.5 * (Z.F腹板厚度 + ShuXing.B_BQB.T);
                    }
                    else if (ShuXing.Type_BQB == 2)
                    {
                        Biao_X = -0.5 * (Z.F腹板厚度 + ShuXing.B_BQB.T);
                    }
                     // Type 4 resets HB to half of (T - web), e.g. T 20 and web 10 give 5, which
                     // places the plane below at x = 0. It also forces Offset_Side to 0 in the
                     // caller's ShuXing, since that is passed by ref.
                     if(ShuXing.Type_BQB == 4)
                    {
                        HB = 0.5 * (ShuXing.B_BQB.T - Z.F腹板厚度);
                        ShuXing.Offset_Side = 0;
                    }
                    // Xrsg and Xrsh are the Y values JDPlane reports for the point (1000,0,0) of
                    // C's system moved half of C.H高度 along Vec_Y or along -Vec_Y. Each call uses
                    // the direction -Vec_X and the plane x = 0.5*F腹板厚度 - HB; the two values bound
                    // the plate in Y before Offset_Top and Offset_Bottom apply.
                    double Xrsg = DianZhuanH.FromID(new Dian(1000, 0, 0), C.ID).AddXiangL(Vec_Y, 0.5 * C.H高度).JDPlane(Vec_X.FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 - HB, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0)).Y;
                    double Xrsh = DianZhuanH.FromID(new Dian(1000, 0, 0), C.ID).AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度).JDPlane(Vec_X.FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 - HB, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0)).Y;

                    // Four corners at X = Biao_X: Y from Xrsh - Offset_Bottom up to Xrsg +
                    // Offset_Top, Z at ±(0.5*Z.H高度 - Z.Y翼缘厚度 - Offset_Side).
                    Dian Dian1 = new Dian(Biao_X, Xrsg + ShuXing.Offset_Top, 0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.Offset_Side);
                    Dian Dian2 = new Dian(Biao_X, Xrsg + ShuXing.Offset_Top, -(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.Offset_Side));
                    Dian Dian3 = new Dian(Biao_X, Xrsh - ShuXing.Offset_Bottom, -(0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.Offset_Side));
                    Dian Dian4 = new Dian(Biao_X, Xrsh - ShuXing.Offset_Bottom, 0.5 * Z.H高度 - Z.Y翼缘厚度 - ShuXing.Offset_Side);

                    MDian Dian = new MDian();
                    Dian.Add1(Dian1);
                    Dian.Add1(Dian2);
                    Dian.Add1(Dian3);
                    Dian.Add1(Dian4);
                    int QiID = CJID.DuoBX_Ban(Dian, ShuXing.B_BQB, WeiZhi.ShenDWZ.D单向, Z.ID);
                    // Dian1 and Dian2 differ only in Z, so their distance is the plate's Z span,
                    // and the leftover after the bolt length is split equally to centre the group.
                    // Example: span 352 and Length_Y 200 give margins of 76. A pattern longer than
                    // the span gives negative margins.
                    luos.上边距 = luos.下边距 = (shuxue.DianToDian(Dian1, Dian2) - luos.Length_Y()) / 2;
                    ShuXing.B_BQB.ID = QiID;
                    if (ShuXing.Type_BQB == 3)
                    {
                        // Type 3 adds a second plate: a copy of the first made by CopyID_jinxian
                        // with the plane through the origin spanned by the Z and Y axes, tied to Z
                        // with HanF1. Its bolts use the same edge midpoints with X replaced by -X,
                        // i.e. at -Biao_X.
                        int MKQiID = Caozuo.CopyID_jinxian(QiID, new Dian(), new XiangL(0, 0, 1), new XiangL(0, 1, 0));
                        CJID.HanF1(Z.ID, MKQiID);
                        CJID.LuoS_ZenL(MKQiID, new ZhiX(Dian1.XG_X(-Dian1.X), Dian2.XG_X(-Dian2.X)).ZhongD(), new ZhiX(Dian3.XG_X(-Dian3.X), Dian4.XG_X(-Dian4.X)).ZhongD(), luos, WeiZhi.XuanZWZ.内翼缘);
                    }
                    // Type 4 gets PartCutPart against Z and no bolts. Every other positive type
                    // bolts the first plate along a line from the midpoint of the Dian1–Dian2 edge
                    // to that of the Dian3–Dian4 edge.
                    if (ShuXing.Type_BQB == 4)
                        CJID.PartCutPart(QiID, Z.ID);
                    else
                    {
                        CJID.LuoS_ZenL(QiID, new ZhiX(Dian1, Dian2).ZhongD(), new ZhiX(Dian3, Dian4).ZhongD(), luos, WeiZhi.XuanZWZ.内翼缘);
                    }
                }
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 梁连接母材安装板
        /// </summary>
        public static bool CB_BeamBQBan(YGPart Beam, Dian Origin, XiangL Vec_X, XiangL Vec_Y, ref CB_BeamBQBan_ShuXing ShuXing)
        {
            // Only Beam's section type is checked.
            if (Beam.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                // Coordinates below are in the system given by Origin, Vec_X and Vec_Y.
                SheZhiZuoBX.DaoZuoBX(new ZuoBX(Origin, Vec_X, Vec_Y));
                // Ox and Oy are the Y and Z of Beam's origin in that system. When either is
                // nonzero the system moves there with the same axes, so later Y and Z are measured
                // from Beam's origin while X is still measured from Origin.
                double Ox = DianZhuanH.FromID(new Dian(), Beam.ID).Y;
                double Oy = DianZhuanH.FromID(new Dian(), Beam.ID).Z;
                if (Ox != 0 || Oy != 0)
                {
                    SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(0, Ox, Oy), new XiangL(1, 0, 0), new XiangL(0, 1, 0)));
                }
                if(ShuXing .Type_BQB>0)
                {
                    // A fresh list replaces any earlier BQBIDList. It holds one MID for the upper
                    // plates and one for the lower plates; type values other than 1 and 2 leave it
                    // empty.
                    ShuXing .BQBIDList = new List<MID>();
                    // Type 1: a five-point plate at Y = 0.5*(H高度 - T) that starts at Z = 0.5*B宽度,
                    // reaches BQB_W further out and runs BQB_L along X. Adding Pt3 before Pt5 cuts
                    // one corner. Example: L 300, W 100, Cut_X 30, Cut_Z 30 put Pt3 at X 270 on
                    // the outer edge and Pt5 70 beyond Pt1's Z at the far end.
                    if (ShuXing.Type_BQB == 1)
                    {
                        MID MKID = new MID();
                        MDian Dian = new MDian();
                        Dian Pt1 = new Dian(0, 0.5 * (Beam.H高度 - ShuXing.B_BQB.T), 0.5 * Beam.B宽度);
                        Dian Pt2 = Pt1.AddZ(ShuXing.BQB_W);
                        Dian Pt3 = Pt2.AddX(ShuXing.BQB_L - ShuXing.Cut_X);
                        Dian Pt4 = Pt1.AddX(ShuXing.BQB_L);
                        Dian Pt5 = Pt4.AddZ(ShuXing.BQB_W - ShuXing.Cut_Z);
                        Dian.Add1(Pt1);
                        Dian.Add1(Pt2);
                        Dian.Add1(Pt3);
                        Dian.Add1(Pt5);
                        Dian.Add1(Pt4);
                        int ID = CJID.DuoBX_Ban(Dian, ShuXing.B_BQB, WeiZhi.ShenDWZ.D单向, Beam.ID);
                        MKID.Add(ID);
                        // The second ID is a copy made by CopyID_jinxian with the plane through
                        // the origin spanned by X and Y; both IDs go into the upper MID.
                        MKID.Add(Caozuo.CopyID_jinxian(ID, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0)));
                        ShuXing.BQBIDList.Add(MKID);
                        MID MKID2 = new MID();
                        // The lower MID is the upper pair copied from (0, 0.5H - T, 0) to (0,
                        // -0.5H, 0), a Y shift of T - H. With H 400 and T 12 the shift is -388,
                        // which moves Y 194 to -194.
                        MKID2.AddRange(Caozuo.CopyMID(MKID, new Dian(0, 0.5 * Beam.H高度 - ShuXing.B_BQB.T, 0), new Dian(0, -0.5 * Beam.H高度, 0)));
                        ShuXing.BQBIDList.Add(MKID2);
                    }
                    else if (ShuXing.Type_BQB == 2)
                    {
                        MID MKID = new MID();
                        MDian Dian = new MDian();
                        // Type 2: a single plate centred on Z = 0 at Y = 0.5*(H + T) and BQB_W
                        // wide. Both far corners are cut by Cut_X along X and Cut_Z along Z,
                        // giving six points added in the order 1, 2, 3, 4, 6, 5.
                        Dian Pt1 = new Dian(0, 0.5 * (Beam.H高度 + ShuXing.B_BQB.T), -ShuXing.BQB_W / 2);
                        Dian Pt2 = Pt1.AddZ(ShuXing.BQB_W);
                        Dian Pt3 = Pt2.AddX(ShuXing.BQB_L - ShuXing.Cut_X);
                        Dian Pt4 = Pt3.AddXZ(ShuXing.Cut_X, -ShuXing.Cut_Z);
                        Dian Pt5 = Pt1.AddX(ShuXing.BQB_L - ShuXing.Cut_X);
                        Dian Pt6 = Pt5.AddXZ(ShuXing.Cut_X, ShuXing.Cut_Z);
                        Dian.Add1(Pt1);
                        Dian.Add1(Pt2);
                        Dian.Add1(Pt3);
                        Dian.Add1(Pt4);
                        Dian.Add1(Pt6);
                        Dian.Add1(Pt5);
                        int ID = CJID.DuoBX_Ban(Dian, ShuXing.B_BQB, WeiZhi.ShenDWZ.D单向, Beam.ID);
                        MKID.Add(ID);
                        ShuXing.BQBIDList.Add(MKID);
                        MID MKID2 = new MID();
                        // The lower copy shifts Y by -(H + T); with H 400 and T 12 that is -412,
                        // moving Y 206 to -206.
                        MKID2.AddRange(Caozuo.CopyMID(MKID, new Dian(0, 0.5 * Beam.H高度 + ShuXing.B_BQB.T, 0), new Dian(0, -0.5 * Beam.H高度, 0)));
                        ShuXing.BQBIDList.Add(MKID2);
                    }
                } 
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 梁上下翼缘牛腿(简易)
        /// </summary>
        /// <param name="ColAddThinck">柱肋板加厚距离</param>
        public static bool CB_Bracket(YGPart Z, YGPart C, double ColAddThinck, ref CB_Bracket_ShuXing ShuXing)
        {
            // Both parts must be H型钢 in this overload.
            if (Z.JMLX截面类型 != JMLX.H型钢 || C.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                double ZuoBX柱梁 = ModuleBase.GetColBeamZuoBX(Z.ID, C.ID);
                XiangL Vec_X = XiangLZhuanH.FromID(new XiangL(1, 0, 0), C.ID);
                if (Vec_X.X < 0)
                    Vec_X = Vec_X.FX_XiangL();
                XiangL Vec_Y = XiangLZhuanH.FromID(new XiangL(0, 1, 0), C.ID);
                if (Vec_Y.Y < 0)
                    Vec_Y = Vec_Y.FX_XiangL();
                XiangL Vec_Z = XiangLZhuanH.FromID(new XiangL(0, 0, 1), C.ID);
                if (Vec_Z.Z < 0)
                    Vec_Z = Vec_Z.FX_XiangL();
                // DX is the reach along Vec_X: Location_Bracket itself, or that value measured
                // past half of Z.B宽度 when Type_Location == 1 (width 200 and location 300 give
                // 400).
                double DX = ShuXing.Location_Bracket;
                if (ShuXing.Type_Location == 1)
                    DX = 0.5 * Z.B宽度 + ShuXing.Location_Bracket;
                MDian Dian = new MDian();
                // Pt1 and Pt2 sit at Z = -ZuoBX柱梁 and are slid along Vec_X to X = 0. Pt2 lies
                // Offset_BottomY further down along -Vec_Y than the plain half-height offset. Pt3
                // is Pt2 moved half of Z.B宽度 along Vec_X, and Pt4 is Pt1 moved DX.
                Dian Pt1 = new Dian().AddXiangL(Vec_Y, 0.5 * C.H高度 - ShuXing.B_TopY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt2 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 + ShuXing.Offset_BottomY - ShuXing.B_BottomY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt3 = Pt2.AddXiangL(Vec_X, 0.5 * Z.B宽度);
                Dian Pt4 = Pt1.AddXiangL(Vec_X, DX);
                // Bottom_Angle is the slope over a drop of Offset_BottomY from half of Z.B宽度 out
                // to DX; addY is B_BottomY.T measured vertically on that slope. Example: offset
                // 100, DX 300, width 200 give atan(0.5) ≈ 26.57°, so T 12 gives addY ≈ 13.42. When
                // DX equals half the width the division yields infinity (NaN if the offset is also
                // 0), and addY becomes huge or NaN.
                double Bottom_Angle = Math.Atan(ShuXing.Offset_BottomY / (DX - 0.5 * Z.B宽度));
                double addY = ShuXing.B_BottomY.T / Math.Cos(Bottom_Angle);
                // Pt5 is Pt4 moved down by C.H高度 - B_TopY.T - addY, e.g. 300 - 12 - 13.42 =
                // 274.58.
                Dian Pt5 = Pt4.AddXiangL(Vec_Y.FX_XiangL(), -ShuXing.B_TopY.T + C.H高度 - addY);
                // xjj is the X that JDPlane reports for Pt4, using -Vec_X with its Y dropped, the
                // plane x = 0.5*F腹板厚度 + ColAddThinck and B_F.T. This plane is on the +X side,
                // unlike the one in CB_Stiffener. Pt1 and Pt2 slide along Vec_X to that X.
                double xjj = Pt4.JDPlane(new XiangL(Vec_X.X, 0, Vec_X.Z).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_F.T).X;
                Pt1 = Pt4.XianLXG_X(Vec_X, xjj);
                Pt2 = Pt3.XianLXG_X(Vec_X, xjj);
                // Five-point B_F outline: the two inner corners carry DaoJ_F, followed by Pt3, Pt5
                // on the sloped edge and Pt4 at the top end. Its ID goes into B_F.ID.
                Dian.Add1(Pt1, ShuXing.DaoJ_F);
                Dian.Add1(Pt2, ShuXing.DaoJ_F);
                Dian.Add1(Pt3);
                Dian.Add1(Pt5);
                Dian.Add1(Pt4);
                ShuXing.B_F.ID = CJID.DuoBX_Ban(Dian, ShuXing.B_F, WeiZhi.ShenDWZ.D单向, Z.ID);
                MDian Dian2 = new MDian();
                // Top plate: the inner corners at Z = ±(0.5*Z.H高度 - Z.Y翼缘厚度); the corners at X =
                // 0.5*Z.B宽度 with their Z reset; and the far corners Pt2_5 and Pt2_6 at reach DX,
                // half of C.B宽度 each way along Vec_Z.
                Dian Pt2_1 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_2 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                Dian Pt2_3 = Pt2_2.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                Dian Pt2_4 = Pt2_1.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_5 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                Dian Pt2_6 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z, 0.5 * C.B宽度);
                // xjj2 drops Vec_X's Z component and uses B_TopY.T; the inner corners slide to
                // that X and keep their Z.
                double xjj2 = Pt2_4.JDPlane(new XiangL(Vec_X.X, Vec_X.Y, 0).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_TopY.T).X;
                Pt2_1 = Pt2_4.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_4.Z);
                Pt2_2 = Pt2_3.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_3.Z);
                Dian2.Add1(Pt2_1, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_2, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_3);
                Dian2.Add1(Pt2_5);
                Dian2.Add1(Pt2_6);
                Dian2.Add1(Pt2_4);
                int TopYID = CJID.DuoBX_Ban(Dian2, ShuXing.B_TopY, WeiZhi.ShenDWZ.D单向, Z.ID);
                ShuXing.B_TopY.ID = TopYID;
                // With no bottom offset the bottom plate is a copy of the top one shifted in Y by
                // -(C.H高度 - B_TopY.T), e.g. -288 for 300 and 12. The copy is tied to Z with HanF1
                // and stored as B_BottomY.ID.
                if (ShuXing.Offset_BottomY == 0)
                {
                    int MKQiID2 = Caozuo.CopyID(TopYID, new Dian(0, 0.5 * C.H高度 - ShuXing.B_TopY.T, 0), new Dian(0, -0.5 * C.H高度, 0));
                    CJID.HanF1(Z.ID, MKQiID2);
                    ShuXing.B_BottomY.ID = MKQiID2;
                }
                else
                {
                    // The sloped bottom is built only when Vec_X has exactly zero Z. Otherwise no
                    // bottom plate is made, B_BottomY.ID is left unchanged, and the method still
                    // returns true.
                    if (Vec_X.Z == 0)
                    {
                        // Bottom corners lie along -Vec_Y by 0.5*C.H高度 - B_BottomY.T +
                        // Offset_BottomY at Z ±(0.5*Z.H高度 - flange), then at X = 0.5*Z.B宽度. Pt1_7
                        // and Pt1_8 widen Pt5 by half of C.B宽度 each way along Vec_Z.
                        Dian Pt1_4 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        Dian Pt1_3 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                        Dian Pt1_2 = Pt1_3.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                        Dian Pt1_1 = Pt1_4.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        Dian Pt1_5 = Pt1_1;
                        Dian Pt1_6 = Pt1_2;
                        Dian Pt1_7 = Pt5.AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                        Dian Pt1_8 = Pt5.AddXiangL(Vec_Z, 0.5 * C.B宽度);
                        // IsWholeBottomY == 0: a single part from Part_ZL through Pt2, Pt3 and
                        // Pt5. B_BottomY.B is set to twice Z.H高度 first, which overwrites the
                        // caller's value through the ref.
                        if (ShuXing.IsWholeBottomY == 0)
                        {
                            MDian Dian3 = new MDian();
                            Dian3.Add3(Pt2, Pt3, Pt5);
                            ShuXing.B_BottomY.B = Z.H高度 * 2;
                            int QiID = CJID.Part_ZL(Dian3, ShuXing.B_BottomY, WeiZhi.PingMWZ.底上, WeiZhi.XuanZWZ.内翼缘, WeiZhi.ShenDWZ.D单向, Z.ID);
                            ShuXing.B_BottomY.ID = QiID;
                            // The outline for DuoBX_Cut lies at Xrsd, the Y midway between Pt5 and
                            // Pt2, and is cut to a depth of 0.5*C.H高度 + Offset_BottomY + 20. Pt4_6
                            // to Pt4_12 run 20 past Pt1_7 and Pt1_8 in X, extend Z.H高度 in Z, and
                            // then return to X = 0.
                            double Xrsd = (Pt5.Y + Pt2.Y) / 2;
                            MDian Dian4 = new MDian();
                            Dian Pt4_1 = Pt1_1.XG_Y(Xrsd);
                            Dian Pt4_2 = Pt1_4.XG_Y(Xrsd);
                            Dian Pt4_3 = Pt1_3.XG_Y(Xrsd);
                            Dian Pt4_4 = Pt1_2.XG_Y(Xrsd);
                            Dian Pt4_5 = Pt1_7.XG_Y(Xrsd);
                            Dian Pt4_6 = Pt4_5.AddX(20);
                            Dian Pt4_7 = Pt4_6.AddZ(-Z.H高度);
                            Dian Pt4_8 = Pt4_7.XG_X(0);
                            Dian Pt4_9 = Pt1_8.XG_Y(Xrsd);
                            Dian Pt4_10 = Pt4_9.AddX(20);
                            Dian Pt4_11 = Pt4_10.AddZ(Z.H高度);
                            Dian Pt4_12 = Pt4_11.XG_X(0);
                            Dian4.Add1(Pt4_1);
                            Dian4.Add1(Pt4_2);
                            Dian4.Add1(Pt4_3);
                            Dian4.Add1(Pt4_4);
                            Dian4.Add1(Pt4_5);
                            Dian4.Add1(Pt4_6);
                            Dian4.Add1(Pt4_7);
                            Dian4.Add1(Pt4_8);
                            Dian4.Add1(Pt4_12);
                            Dian4.Add1(Pt4_11);
                            Dian4.Add1(Pt4_10);
                            Dian4.Add1(Pt4_9);
                            CJID.DuoBX_Cut(QiID, Dian4, 0.5 * C.H高度 + ShuXing.Offset_BottomY + 20);
                        }
                        else
                        {
                            // Whole variant: two D旋转 plates. The first runs from the X of
                            // 0.5*F腹板厚度 + ColAddThinck out to 0.5*Z.B宽度; the second runs from that
                            // outer edge (Pt1_5, Pt1_6) down to Pt1_7 and Pt1_8 beside Pt5. Only
                            // the second plate's ID is stored in B_BottomY.ID.
                            MDian Dian4 = new MDian();
                            Pt1_4 = Pt1_1.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_1.Z);
                            Pt1_3 = Pt1_2.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_2.Z);
                            Dian4.Add1(Pt1_4);
                            Dian4.Add1(Pt1_3);
                            Dian4.Add1(Pt1_2);
                            Dian4.Add1(Pt1_1);
                            CJID.DuoBX_Ban(Dian4, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);

                            MDian Dian5 = new MDian();
                            Dian5.Add1(Pt1_5);
                            Dian5.Add1(Pt1_6);
                            Dian5.Add1(Pt1_7);
                            Dian5.Add1(Pt1_8);
                            ShuXing.B_BottomY.ID = CJID.DuoBX_Ban(Dian5, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);

                        }
                    }
                }
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 梁上下翼缘牛腿(简易)
        /// </summary>
        /// <param name="ColAddThinck">柱肋板加厚距离</param>
        public static bool CB_Bracket(YGPart Z, YGPart C, double ColAddThinck, double Offset, ref CB_Bracket_ShuXing ShuXing)
        {
            // Both parts must be H型钢 in this overload as well.
            if (Z.JMLX截面类型 != JMLX.H型钢 || C.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                double ZuoBX柱梁 = ModuleBase.GetColBeamZuoBX(Z.ID, C.ID);
                XiangL Vec_X = XiangLZhuanH.FromID(new XiangL(1, 0, 0), C.ID);
                if (Vec_X.X < 0)
                    Vec_X = Vec_X.FX_XiangL();
                XiangL Vec_Y = XiangLZhuanH.FromID(new XiangL(0, 1, 0), C.ID);
                if (Vec_Y.Y < 0)
                    Vec_Y = Vec_Y.FX_XiangL();
                XiangL Vec_Z = XiangLZhuanH.FromID(new XiangL(0, 0, 1), C.ID);
                if (Vec_Z.Z < 0)
                    Vec_Z = Vec_Z.FX_XiangL();
                // Offset pulls the reach back: DX is Location_Bracket - Offset, or 0.5*Z.B宽度 +
                // Location_Bracket - Offset when Type_Location is 1, and the outlines below add an
                // Offset-long run at the end. Example: location 300, type 0 and offset 50 give DX
                // 250, with the ends still reaching 300.
                double DX = ShuXing.Location_Bracket - Offset;
                if (ShuXing.Type_Location == 1)
                    DX = 0.5 * Z.B宽度 + ShuXing.Location_Bracket - Offset;
                MDian Dian = new MDian();
                Dian Pt1 = new Dian().AddXiangL(Vec_Y, 0.5 * C.H高度 - ShuXing.B_TopY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt2 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 + ShuXing.Offset_BottomY - ShuXing.B_BottomY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt3 = Pt2.AddXiangL(Vec_X, 0.5 * Z.B宽度);
                Dian Pt4 = Pt1.AddXiangL(Vec_X, DX);
                // Unlike the first overload, Pt5 drops by B_BottomY.T directly, with no slope
                // correction.
                Dian Pt5 = Pt4.AddXiangL(Vec_Y.FX_XiangL(), -ShuXing.B_TopY.T + C.H高度 - ShuXing.B_BottomY.T);
                double xjj = Pt4.JDPlane(new XiangL(Vec_X.X, 0, Vec_X.Z).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_F.T).X;
                Pt1 = Pt4.XianLXG_X(Vec_X, xjj);
                Pt2 = Pt3.XianLXG_X(Vec_X, xjj);
                // Pt6 and Pt7 extend the end by Offset along Vec_X, making a seven-point B_F
                // outline. No ID created in this overload is written back into ShuXing; only
                // B_BottomY.B is changed, on the Part_ZL path.
                Dian Pt6 = Pt5.AddXiangL(Vec_X, Offset);
                Dian Pt7 = Pt4.AddXiangL(Vec_X, Offset);
                Dian.Add1(Pt1, ShuXing.DaoJ_F);
                Dian.Add1(Pt2, ShuXing.DaoJ_F);
                Dian.Add1(Pt3);
                Dian.Add1(Pt5);
                Dian.Add1(Pt6);
                Dian.Add1(Pt7);
                Dian.Add1(Pt4);
                CJID.DuoBX_Ban(Dian, ShuXing.B_F, WeiZhi.ShenDWZ.D单向, Z.ID);
                MDian Dian2 = new MDian();
                Dian Pt2_1 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_2 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                Dian Pt2_3 = Pt2_2.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                Dian Pt2_4 = Pt2_1.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_5 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                Dian Pt2_6 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z, 0.5 * C.B宽度);
                double xjj2 = Pt2_4.JDPlane(new XiangL(Vec_X.X, Vec_X.Y, 0).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_TopY.T).X;
                Pt2_1 = Pt2_4.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_4.Z);
                Pt2_2 = Pt2_3.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_3.Z);
                // The top plate gets the same Offset extension: Pt2_7 and Pt2_8 push the far
                // corners out along Vec_X.
                Dian Pt2_7 = Pt2_5.AddXiangL(Vec_X, Offset);
                Dian Pt2_8 = Pt2_6.AddXiangL(Vec_X, Offset);
                Dian2.Add1(Pt2_1, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_2, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_3);
                Dian2.Add1(Pt2_5);
                Dian2.Add1(Pt2_7);
                Dian2.Add1(Pt2_8);
                Dian2.Add1(Pt2_6);
                Dian2.Add1(Pt2_4);
                int TopYID = CJID.DuoBX_Ban(Dian2, ShuXing.B_TopY, WeiZhi.ShenDWZ.D单向, Z.ID);
                if (ShuXing.Offset_BottomY == 0)
                {
                    // The copy's ID is not stored in ShuXing here.
                    int MKQiID2 = Caozuo.CopyID(TopYID, new Dian(0, 0.5 * C.H高度 - ShuXing.B_TopY.T, 0), new Dian(0, -0.5 * C.H高度, 0));
                    CJID.HanF1(Z.ID, MKQiID2);
                }
                else
                {
                    if (Vec_X.Z == 0)
                    {
                        Dian Pt1_4 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        Dian Pt1_3 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                        Dian Pt1_2 = Pt1_3.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                        Dian Pt1_1 = Pt1_4.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        // The inner corners move to the X of 0.5*F腹板厚度 + ColAddThinck before Pt1_5
                        // and Pt1_6 are taken, but those two copy Pt1_1 and Pt1_2, which do not
                        // change.
                        Pt1_4 = Pt1_1.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_1.Z);
                        Pt1_3 = Pt1_2.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_2.Z);
                        Dian Pt1_5 = Pt1_1;
                        Dian Pt1_6 = Pt1_2;
                        Dian Pt1_7 = Pt5.AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                        Dian Pt1_8 = Pt5.AddXiangL(Vec_Z, 0.5 * C.B宽度);
                        // Vec is built from VecX (from Pt1_8 and Pt1_7) and VecY (from Pt1_8 and
                        // Pt1_5) and then reversed; it is the direction along which three points
                        // of the sloped plate are shifted by B_BottomY.T below.
                        XiangL VecX = new XiangL(Pt1_8, Pt1_7);
                        XiangL VecY = new XiangL(Pt1_8, Pt1_5);
                        XiangL Vec = new XiangL(VecX, VecY).FX_XiangL();
                        // Pt1_9_0 to Pt1_9_3 outline an end run of length Offset, at Pt4 lowered
                        // by C.H高度 - B_TopY.T and half of C.B宽度 each way. The run's midpoint goes
                        // through JDPlane along Vec_X against the plane of Pt1_8, Pt1_7 and Pt1_5
                        // shifted by Vec·T; the run's start corners move there, and Pt1_7 and
                        // Pt1_8 are recomputed from them by shifting back.
                        Dian Pt1_9_0 = Pt4.AddXiangL(Vec_Y.FX_XiangL(), -ShuXing.B_TopY.T + C.H高度).AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                        Dian Pt1_9_1 = Pt4.AddXiangL(Vec_Y.FX_XiangL(), -ShuXing.B_TopY.T + C.H高度).AddXiangL(Vec_Z, 0.5 * C.B宽度);
                        Dian Pt1_9_2 = Pt1_9_1.AddXiangL(Vec_X, Offset);
                        Dian Pt1_9_3 = Pt1_9_0.AddXiangL(Vec_X, Offset);
                        Dian Pt1_0_0 = new ZhiX(Pt1_9_3, Pt1_9_2).ZhongD();
                        Dian Pt1_0_1 = Pt1_0_0.JDPlane(Vec_X, Pt1_8.AddXiangL(Vec, ShuXing.B_BottomY.T), Pt1_7.AddXiangL(Vec, ShuXing.B_BottomY.T), Pt1_5.AddXiangL(Vec, ShuXing.B_BottomY.T));
                        Pt1_9_0 = Pt1_0_1.AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                        Pt1_9_1 = Pt1_0_1.AddXiangL(Vec_Z, 0.5 * C.B宽度);
                        Pt1_7 = Pt1_9_0.AddXiangL(Vec.FX_XiangL(), ShuXing.B_BottomY.T);
                        Pt1_8 = Pt1_9_1.AddXiangL(Vec.FX_XiangL(), ShuXing.B_BottomY.T);
                        if (ShuXing.IsWholeBottomY == 0)
                        {
                            MDian Dian3 = new MDian();
                            Dian3.Add3(Pt2, Pt3, Pt5);
                            // The Part_ZL path gets a fourth point, Pt5 + Offset, and its cut
                            // outline extends 20 + Offset in X.
                            Dian3.Add1(Pt5.AddXiangL(Vec_X, Offset));
                            ShuXing.B_BottomY.B = Z.H高度 * 2;
                            int QiID2 = CJID.Part_ZL(Dian3, ShuXing.B_BottomY, WeiZhi.PingMWZ.底上, WeiZhi.XuanZWZ.内翼缘, WeiZhi.ShenDWZ.D单向, Z.ID);
                            double Xrsd = (Pt5.Y + Pt2.Y) / 2;
                            MDian Dian4 = new MDian();
                            Dian Pt4_1 = Pt1_1.XG_Y(Xrsd);
                            Dian Pt4_2 = Pt1_4.XG_Y(Xrsd);
                            Dian Pt4_3 = Pt1_3.XG_Y(Xrsd);
                            Dian Pt4_4 = Pt1_2.XG_Y(Xrsd);
                            Dian Pt4_5 = Pt1_7.XG_Y(Xrsd);
                            Dian Pt4_6 = Pt4_5.AddX(20 + Offset);
                            Dian Pt4_7 = Pt4_6.AddZ(-Z.H高度);
                            Dian Pt4_8 = Pt4_7.XG_X(0);
                            Dian Pt4_9 = Pt1_8.XG_Y(Xrsd);
                            Dian Pt4_10 = Pt4_9.AddX(20 + Offset);
                            Dian Pt4_11 = Pt4_10.AddZ(Z.H高度);
                            Dian Pt4_12 = Pt4_11.XG_X(0);
                            Dian4.Add1(Pt4_1);
                            Dian4.Add1(Pt4_2);
                            Dian4.Add1(Pt4_3);
                            Dian4.Add1(Pt4_4);
                            Dian4.Add1(Pt4_5);
                            Dian4.Add1(Pt4_6);
                            Dian4.Add1(Pt4_7);
                            Dian4.Add1(Pt4_8);
                            Dian4.Add1(Pt4_12);
                            Dian4.Add1(Pt4_11);
                            Dian4.Add1(Pt4_10);
                            Dian4.Add1(Pt4_9);
                            CJID.DuoBX_Cut(QiID2, Dian4, 0.5 * C.H高度 + ShuXing.Offset_BottomY + 20);
                        }
                        else
                        {
                            MDian Dian4 = new MDian();
                            Dian4.Add1(Pt1_4);
                            Dian4.Add1(Pt1_3);
                            Dian4.Add1(Pt1_2);
                            Dian4.Add1(Pt1_1);
                            CJID.DuoBX_Ban(Dian4, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);

                            MDian Dian5 = new MDian();
                            Dian5.Add1(Pt1_5);
                            Dian5.Add1(Pt1_6);
                            Dian5.Add1(Pt1_7);
                            Dian5.Add1(Pt1_8);
                            CJID.DuoBX_Ban(Dian5, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);

                            // The whole variant here makes three D旋转 plates: the strip, the sloped
                            // plate and the Offset-long end run.
                            MDian Dian6 = new MDian();
                            Dian6.Add1(Pt1_9_0);
                            Dian6.Add1(Pt1_9_1);
                            Dian6.Add1(Pt1_9_2);
                            Dian6.Add1(Pt1_9_3);
                            CJID.DuoBX_Ban(Dian6, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);
                        }
                    }
                }
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 梁上下翼缘牛腿(简易)
        /// </summary>
        /// <param name="ColAddThinck">柱肋板加厚距离</param>
        public static bool CB_Bracket(YGPart Z, YGPart C, double ColAddThinck, DaoJ daoJ, ref CB_Bracket_ShuXing ShuXing)
        {
            // Both parts must be H型钢 in this overload.
            if (Z.JMLX截面类型 != JMLX.H型钢 || C.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                double ZuoBX柱梁 = ModuleBase.GetColBeamZuoBX(Z.ID, C.ID);
                XiangL Vec_X = XiangLZhuanH.FromID(new XiangL(1, 0, 0), C.ID);
                if (Vec_X.X < 0)
                    Vec_X = Vec_X.FX_XiangL();
                XiangL Vec_Y = XiangLZhuanH.FromID(new XiangL(0, 1, 0), C.ID);
                if (Vec_Y.Y < 0)
                    Vec_Y = Vec_Y.FX_XiangL();
                XiangL Vec_Z = XiangLZhuanH.FromID(new XiangL(0, 0, 1), C.ID);
                if (Vec_Z.Z < 0)
                    Vec_Z = Vec_Z.FX_XiangL();
                double DX = ShuXing.Location_Bracket;
                if (ShuXing.Type_Location == 1)
                    DX = 0.5 * Z.B宽度 + ShuXing.Location_Bracket;
                MDian Dian = new MDian();
                Dian Pt1 = new Dian().AddXiangL(Vec_Y, 0.5 * C.H高度 - ShuXing.B_TopY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt2 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 + ShuXing.Offset_BottomY - ShuXing.B_BottomY.T).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0);
                Dian Pt3 = Pt2.AddXiangL(Vec_X, 0.5 * Z.B宽度);
                Dian Pt4 = Pt1.AddXiangL(Vec_X, DX);
                double Bottom_Angle = Math.Atan(ShuXing.Offset_BottomY / (DX - 0.5 * Z.B宽度));
                double addY = ShuXing.B_BottomY.T / Math.Cos(Bottom_Angle);
                Dian Pt5 = Pt4.AddXiangL(Vec_Y.FX_XiangL(), -ShuXing.B_TopY.T + C.H高度 - addY);
                double xjj = Pt4.JDPlane(new XiangL(Vec_X.X, 0, Vec_X.Z).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_F.T).X;
                Pt1 = Pt4.XianLXG_X(Vec_X, xjj);
                Pt2 = Pt3.XianLXG_X(Vec_X, xjj);
                Dian.Add1(Pt1, ShuXing.DaoJ_F);
                Dian.Add1(Pt2, ShuXing.DaoJ_F);
                Dian.Add1(Pt3);
                Dian.Add1(Pt5);
                Dian.Add1(Pt4);
                // As in the Offset overload, no ID from this overload is written into ShuXing.
                CJID.DuoBX_Ban(Dian, ShuXing.B_F, WeiZhi.ShenDWZ.D单向, Z.ID);
                MDian Dian2 = new MDian();
                Dian Pt2_1 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_2 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                Dian Pt2_3 = Pt2_2.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                Dian Pt2_4 = Pt2_1.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                Dian Pt2_5 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                Dian Pt2_6 = new Dian().AddXiangL(Vec_Y, 0.5 * (C.H高度 - ShuXing.B_TopY.T)).XG_Z(-ZuoBX柱梁).XianLXG_X(Vec_X, 0).AddXiangL(Vec_X, DX).AddXiangL(Vec_Z, 0.5 * C.B宽度);
                double xjj2 = Pt2_4.JDPlane(new XiangL(Vec_X.X, Vec_X.Y, 0).FX_XiangL(), new Dian(0.5 * Z.F腹板厚度 + ColAddThinck, 0, 0), new XiangL(0, 0, 1), new XiangL(0, 1, 0), ShuXing.B_TopY.T).X;
                Pt2_1 = Pt2_4.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_4.Z);
                Pt2_2 = Pt2_3.XianLXG_X(Vec_X, xjj2).XG_Z(Pt2_3.Z);

                // Pt2_7 and Pt2_8 are the far corners slid back along -Vec_X to the X of Pt2_3 and
                // Pt2_4. This adds a straight run at that X before the outline reaches the corners
                // at DX.
                Dian Pt2_7 = Pt2_5.XianLXG_X(Vec_X.FX_XiangL(), Pt2_3.X);
                Dian Pt2_8 = Pt2_6.XianLXG_X(Vec_X.FX_XiangL(), Pt2_4.X);
                Dian2.Add1(Pt2_1, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_2, ShuXing.DaoJ_F);
                Dian2.Add1(Pt2_3);

                // daoJ goes on each new corner only when the segment leading to it is longer than
                // daoJ.DX. Example: with only Z differing, Pt2_3 at Z -186 and Pt2_7 at Z -100 are
                // 86 apart, so a DX of 20 attaches it and a DX of 100 would not.
                if (shuxue.DianToDian(Pt2_3, Pt2_7) > daoJ.DX)
                    Dian2.Add1(Pt2_7, daoJ);
                else
                    Dian2.Add1(Pt2_7);
                Dian2.Add1(Pt2_5);
                Dian2.Add1(Pt2_6);
                if (shuxue.DianToDian(Pt2_8, Pt2_4) > daoJ.DX)
                    Dian2.Add1(Pt2_8, daoJ);
                else
                    Dian2.Add1(Pt2_8);
                Dian2.Add1(Pt2_4);
                // TopYID is used only for the copy below and is not stored.
                int TopYID = CJID.DuoBX_Ban(Dian2, ShuXing.B_TopY, WeiZhi.ShenDWZ.D单向, Z.ID);
                if (ShuXing.Offset_BottomY == 0)
                {
                    int MKQiID2 = Caozuo.CopyID(TopYID, new Dian(0, 0.5 * C.H高度 - ShuXing.B_TopY.T, 0), new Dian(0, -0.5 * C.H高度, 0));
                    CJID.HanF1(Z.ID, MKQiID2);
                }
                else
                {
                    if (Vec_X.Z == 0)
                    {
                        Dian Pt1_4 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        Dian Pt1_3 = new Dian().AddXiangL(Vec_Y.FX_XiangL(), 0.5 * C.H高度 - ShuXing.B_BottomY.T + ShuXing.Offset_BottomY).XG_Z(-(0.5 * Z.H高度 - Z.Y翼缘厚度));
                        Dian Pt1_2 = Pt1_3.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(-0.5 * Z.H高度 + Z.Y翼缘厚度);
                        Dian Pt1_1 = Pt1_4.XianLXG_X(Vec_X, 0.5 * Z.B宽度).XG_Z(0.5 * Z.H高度 - Z.Y翼缘厚度);
                        Pt1_4 = Pt1_1.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_1.Z);
                        Pt1_3 = Pt1_2.XianLXG_X(Vec_X, 0.5 * Z.F腹板厚度 + ColAddThinck).XG_Z(Pt1_2.Z);
                        Dian Pt1_5 = Pt1_1;
                        Dian Pt1_6 = Pt1_2;
                        Dian Pt1_7 = Pt5.AddXiangL(Vec_Z.FX_XiangL(), 0.5 * C.B宽度);
                        Dian Pt1_8 = Pt5.AddXiangL(Vec_Z, 0.5 * C.B宽度);
                        // Pt1_5 and Pt1_6 take the Z of Pt1_8 and Pt1_7, so the sloped plate is
                        // C.B宽度 wide at both ends rather than using the Z.H高度-based width of Pt1_1
                        // and Pt1_2.
                        Pt1_5 = Pt1_5.XG_Z(Pt1_8.Z);
                        Pt1_6 = Pt1_6.XG_Z(Pt1_7.Z);
                        if (ShuXing.IsWholeBottomY == 0)
                        {
                            MDian Dian3 = new MDian();
                            Dian3.Add3(Pt2, Pt3, Pt5);
                            ShuXing.B_BottomY.B = Z.H高度 * 2;
                            int QiID2 = CJID.Part_ZL(Dian3, ShuXing.B_BottomY, WeiZhi.PingMWZ.底上, WeiZhi.XuanZWZ.内翼缘, WeiZhi.ShenDWZ.D单向, Z.ID);
                            double Xrsd = (Pt5.Y + Pt2.Y) / 2;
                            MDian Dian4 = new MDian();
                            Dian Pt4_1 = Pt1_1.XG_Y(Xrsd);
                            Dian Pt4_2 = Pt1_4.XG_Y(Xrsd);
                            Dian Pt4_3 = Pt1_3.XG_Y(Xrsd);
                            Dian Pt4_4 = Pt1_2.XG_Y(Xrsd);
                            Dian Pt4_5 = Pt1_7.XG_Y(Xrsd);
                            Dian Pt4_6 = Pt4_5.AddX(20);
                            Dian Pt4_7 = Pt4_6.AddZ(-Z.H高度);
                            Dian Pt4_8 = Pt4_7.XG_X(0);
                            Dian Pt4_9 = Pt1_8.XG_Y(Xrsd);
                            Dian Pt4_10 = Pt4_9.AddX(20);
                            Dian Pt4_11 = Pt4_10.AddZ(Z.H高度);
                            Dian Pt4_12 = Pt4_11.XG_X(0);
                            // Pt4_13 and Pt4_14 add steps that narrow the cut outline to the Z of
                            // Pt4_9 and Pt4_5. daoJ is again attached only when the step is longer
                            // than daoJ.DX.
                            Dian Pt4_13 = Pt4_1.XG_Z(Pt4_9.Z);
                            Dian Pt4_14 = Pt4_4.XG_Z(Pt4_5.Z);
                            if (shuxue.DianToDian(Pt4_1, Pt4_13) > daoJ.DX)
                                Dian4.Add1(Pt4_13, daoJ);
                            else
                                Dian4.Add1(Pt4_13);
                            Dian4.Add1(Pt4_1);
                            Dian4.Add1(Pt4_2);
                            Dian4.Add1(Pt4_3);
                            Dian4.Add1(Pt4_4);
                            if (shuxue.DianToDian(Pt4_4, Pt4_14) > daoJ.DX)
                                Dian4.Add1(Pt4_14, daoJ);
                            else
                                Dian4.Add1(Pt4_14);
                            Dian4.Add1(Pt4_5);
                            Dian4.Add1(Pt4_6);
                            Dian4.Add1(Pt4_7);
                            Dian4.Add1(Pt4_8);
                            Dian4.Add1(Pt4_12);
                            Dian4.Add1(Pt4_11);
                            Dian4.Add1(Pt4_10);
                            Dian4.Add1(Pt4_9);
                            CJID.DuoBX_Cut(QiID2, Dian4, 0.5 * C.H高度 + ShuXing.Offset_BottomY + 20);
                        }
                        else
                        {
                            MDian Dian4 = new MDian();
                            Dian4.Add1(Pt1_4);
                            Dian4.Add1(Pt1_3);
                            Dian4.Add1(Pt1_2);
                            Dian4.Add1(Pt1_1);
                            CJID.DuoBX_Ban(Dian4, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);

                            MDian Dian5 = new MDian();
                            Dian5.Add1(Pt1_5);
                            Dian5.Add1(Pt1_6);
                            Dian5.Add1(Pt1_7);
                            Dian5.Add1(Pt1_8);
                            CJID.DuoBX_Ban(Dian5, ShuXing.B_BottomY, WeiZhi.ShenDWZ.D旋转, Z.ID);
                        }
                    }
                }
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 角钢螺栓连接
        /// </summary>
        public static bool BB_Bolted(YGPart Z, YGPart C, double JX, Dian Origin, XiangL Vec_X, XiangL Vec_Y, int ConnectType, ref BB_Bolted_ShuXing ShuXing)
        {
            // Z may be H型钢 or 角钢; C must be H型钢.
            if ((Z.JMLX截面类型 != JMLX.H型钢 && Z.JMLX截面类型 != JMLX.角钢) || C.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                // Coordinates below are in the system of Origin, Vec_X and Vec_Y, shifted to the Y
                // and Z of C's origin when those are nonzero.
                SheZhiZuoBX.DaoZuoBX(new ZuoBX(Origin, Vec_X, Vec_Y));
                double Ox = DianZhuanH.FromID(new Dian(), C.ID).Y;
                double Oy = DianZhuanH.FromID(new Dian(), C.ID).Z;
                if (Ox != 0 || Oy != 0)
                {
                    SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(0, Ox, Oy), new XiangL(1, 0, 0), new XiangL(0, 1, 0)));
                }
                // WeldLocation 1 ties plates to Z and 2 ties them to C; any other value leaves
                // WeldID at 0, which is then passed to the CJID calls as is.
                int WeldID = 0;
                if (ShuXing.WeldLocation == 1) WeldID = Z.ID;
                else if (ShuXing.WeldLocation == 2) WeldID = C.ID;
                // Ex_W and Ey_H are the bolt group's full size including margins; each side of the
                // gap JX gets Ex_W of plate along X.
                double Ex_W = ShuXing.LuoS.Length_X() + ShuXing.LuoS.左边距 + ShuXing.LuoS.右边距;
                double Ey_H = ShuXing.LuoS.Length_Y() + ShuXing.LuoS.上边距 + ShuXing.LuoS.下边距;
                // Only 0, 1 and 2 create anything; any other ConnectType falls through the switch
                // and still returns true.
                switch (ConnectType)
                {
                    // Case 0: one plate at Z = Zwox, which is half of (the largest of C.F腹板厚度,
                    // Z.T板厚 and Z.F腹板厚度, plus B_Out.T); a largest value of 10 and T 10 give 10.
                    // The plate spans X ±(JX/2 + Ex_W), e.g. ±155 for JX 10 and Ex_W 150, and Y
                    // ±Ey_H/2.
                    case 0:
                        {
                            //外侧
                            double Zwox = 0.5 * (new[] { C.F腹板厚度, Z.T板厚, Z.F腹板厚度 }.Max() + ShuXing.B_Out.T);
                            MDian MKMiao = new MDian();
                            Dian Pt01 = new Dian(-JX / 2 - Ex_W, Ey_H / 2, Zwox);
                            Dian Pt02 = Pt01.AddY(-Ey_H);
                            Dian Pt03 = Pt02.AddX(2 * Ex_W + JX);
                            Dian Pt04 = Pt01.AddX(2 * Ex_W + JX);
                            MKMiao.Add4(Pt01, Pt02, Pt03, Pt04);
                            int QiID = CJID.DuoBX_Ban(MKMiao, ShuXing.B_Out, WeiZhi.ShenDWZ.D单向, WeldID);
                            // The second plate is a copy made by CopyID_jinxian with the plane
                            // through the origin spanned by X and Y; only this copy is tied to
                            // WeldID.
                            int MKQiID = Caozuo.CopyID_jinxian(QiID, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0));
                            CJID.HanF1(WeldID, MKQiID);
                            MID MKQiID_List = new MID();
                            MKQiID_List.Add3(QiID, MKQiID, C.ID);
                            MID MKQiID_List2 = new MID();
                            MKQiID_List2.Add3(QiID, MKQiID, Z.ID);
                            // Two bolt groups run through the plate pair: the +X half goes through
                            // C and the -X half through Z, each from its outer end toward the gap.
                            CJID.LuoS_ZenL(MKQiID_List, new Dian(JX / 2 + Ex_W, 0, Zwox), new Dian(JX / 2, 0, Zwox), ShuXing.LuoS, WeiZhi.XuanZWZ.俯仰);
                            CJID.LuoS_ZenL(MKQiID_List2, new Dian(-JX / 2 - Ex_W, 0, Zwox), new Dian(-JX / 2, 0, Zwox), ShuXing.LuoS, WeiZhi.XuanZWZ.下);
                        }
                        break;
                    // Cases 1 and 2 differ only in X柱梁, the sign of every plate and bolt Y: +1
                    // places them at +Y and -1 at -Y.
                    case 1://平行梁上下翼缘
                    case 2:
                        {
                            int X柱梁 = 1;
                            if (ConnectType == 2)
                                X柱梁 = -1;
                            Ey_H = ShuXing.LuoS.Length_Y() + ShuXing.LuoS.上边距;
                            // 偏移 is half of InsideBoltDim plus one bolt length and the top margin,
                            // e.g. 50 + 60 + 40 = 150 for 100, 60 and 40. The outer plate runs
                            // along Z from +偏移 to -偏移.
                            double 偏移 = ShuXing.InsideBoltDim / 2 + ShuXing.LuoS.Length_Y() + ShuXing.LuoS.上边距;
                            //外侧
                            MDian MKMiao = new MDian();
                            Dian Pt01 = new Dian(-JX / 2 - Ex_W, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), 偏移);
                            Dian Pt02 = Pt01.AddZ(-2 * 偏移);
                            Dian Pt03 = Pt02.AddX(2 * Ex_W + JX);
                            Dian Pt04 = Pt01.AddX(2 * Ex_W + JX);
                            MKMiao.Add4(Pt01, Pt02, Pt03, Pt04);
                            int QiID = CJID.DuoBX_Ban(MKMiao, ShuXing.B_Out, WeiZhi.ShenDWZ.D单向, WeldID);

                            //内侧
                            MDian MKMiao2 = new MDian();
                            // The inner plate's Y lies inward of half of (C.H高度 - B_Inside.T) by
                            // the largest of C's flange, Z's flange and Z.T板厚. It spans Z from 偏移
                            // down by the bolt length plus both margins, and its CopyID_jinxian
                            // copy with the X-Y plane supplies the second inner plate.
                            Dian Pt05 = new Dian(-JX / 2 - Ex_W, X柱梁 * (0.5 * (C.H高度 - ShuXing.B_Inside.T) - new[] { C.Y翼缘厚度, Z.Y翼缘厚度, Z.T板厚 }.Max()), 偏移);
                            Dian Pt06 = Pt05.AddZ(-ShuXing.LuoS.Length_Y() - ShuXing.LuoS.上边距 - ShuXing.LuoS.下边距);
                            Dian Pt07 = Pt06.AddX(2 * Ex_W + JX);
                            Dian Pt08 = Pt05.AddX(2 * Ex_W + JX);
                            MKMiao2.Add4(Pt05, Pt06, Pt07, Pt08);
                            int QiID2 = CJID.DuoBX_Ban(MKMiao2, ShuXing.B_Inside, WeiZhi.ShenDWZ.D单向, WeldID);
                            int MKQiID2 = Caozuo.CopyID_jinxian(QiID2, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0));
                            CJID.HanF1(WeldID, MKQiID2);
                            // offset is the Z of each bolt group's centre: 偏移 - top margin -
                            // Length_Y/2, which equals InsideBoltDim/2 + Length_Y/2 (80 for the
                            // numbers above). Four groups follow: C side at ±offset with 左上 and Z
                            // side at ±offset with 外侧及异面, each through the outer plate, one inner
                            // plate and the part.
                            double offset = 偏移 - ShuXing.LuoS.上边距 - ShuXing.LuoS.Length_Y() / 2;
                            MID MKQiID_List = new MID();
                            MKQiID_List.Add3(QiID, QiID2, C.ID);
                            CJID.LuoS_ZenL(MKQiID_List, new Dian(JX / 2 + Ex_W, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), offset), new Dian(JX / 2, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), offset), ShuXing.LuoS, WeiZhi.XuanZWZ.左上);

                            MID MKQiID_List22 = new MID();
                            MKQiID_List22.Add3(QiID, MKQiID2, C.ID);
                            CJID.LuoS_ZenL(MKQiID_List22, new Dian(JX / 2 + Ex_W, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), -offset), new Dian(JX / 2, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), -offset), ShuXing.LuoS, WeiZhi.XuanZWZ.左上);

                            MID MKQiID_List2 = new MID();
                            MKQiID_List2.Add3(QiID, QiID2, Z.ID);
                            CJID.LuoS_ZenL(MKQiID_List2, new Dian(-JX / 2 - Ex_W, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), offset), new Dian(-JX / 2, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), offset), ShuXing.LuoS, WeiZhi.XuanZWZ.外侧及异面);

                            MID MKQiID_List222 = new MID();
                            MKQiID_List222.Add3(QiID, MKQiID2, Z.ID);
                            CJID.LuoS_ZenL(MKQiID_List222, new Dian(-JX / 2 - Ex_W, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), -offset), new Dian(-JX / 2, X柱梁 * (0.5 * (C.H高度 + ShuXing.B_Out.T)), -offset), ShuXing.LuoS, WeiZhi.XuanZWZ.外侧及异面);
                        }
                        break;
                }
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
        /// <summary>
        /// 斜撑 剖口
        /// </summary>
        public static bool BB_CutHPK(YGPart Z, YGPart C, Dian Origin, XiangL Vec_X, XiangL Vec_Y, bool CreateCut, ref BB_CutHPK_ShuXing ShuXing)
        {
            // Z may be H型钢 or 角钢; C must be H型钢.
            if ((Z.JMLX截面类型 != JMLX.H型钢 && Z.JMLX截面类型 != JMLX.角钢)||C.JMLX截面类型 != JMLX.H型钢)
                return false;
            ZuoBX YuanZuoBX = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                // Coordinates below are in the given system, shifted to the Y and Z of C's origin.
                SheZhiZuoBX.DaoZuoBX(new ZuoBX(Origin, Vec_X, Vec_Y));
                double Ox = DianZhuanH.FromID(new Dian(), C.ID).Y;
                double Oy = DianZhuanH.FromID(new Dian(), C.ID).Z;
                if (Ox != 0 || Oy != 0)
                {
                    SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(0, Ox, Oy), new XiangL(1, 0, 0), new XiangL(0, 1, 0)));
                }
                // C is passed to DuiQ_2Dian with two points on the line x = PK_Y/2, 10 apart along
                // Y. This runs before any cut and whatever the value of CreateCut.
                CJID.DuiQ_2Dian(C.ID, new Dian(ShuXing.PK_Y / 2, 0, 0), new Dian(ShuXing.PK_Y / 2, 10, 0));
                int WeldID = 0;
                // Same WeldLocation rule as BB_Bolted: 1 picks Z, 2 picks C, anything else leaves
                // 0.
                if (ShuXing.WeldLocation == 1) WeldID = Z.ID;
                else if (ShuXing.WeldLocation == 2) WeldID = C.ID;
                if (CreateCut)
                {
                    MDian Dian1 = new MDian();
                    // Cut outline on C: HPKPt1 is at x = PK_Y/2 on the inner face of the top
                    // flange. The outline goes up PK_D, then along a bevel whose X run is (flange
                    // - PK_D)·tan(PK_Angle in degrees). Example: flange 16, PK_D 2 and 35° give a
                    // run of 14 × 0.700 ≈ 9.80 and a rise of 14, so HPKPt3 lands exactly at Y =
                    // 0.5*C.H高度.
                    Dian HPKPt1 = new Dian(ShuXing.PK_Y / 2, 0.5 * C.H高度 - C.Y翼缘厚度);
                    Dian HPKPt2 = HPKPt1.AddY(ShuXing.PK_D);
                    Dian HPKPt3 = HPKPt2.AddXY((C.Y翼缘厚度 - ShuXing.PK_D) * Math.Tan(ShuXing.PK_Angle * Math.PI / 180), C.Y翼缘厚度 - ShuXing.PK_D);
                    // The outline then goes 20 past the top, across to x = -PK_Y/2, down to 20
                    // below the bottom and back to x = PK_Y/2, so it overshoots the section by 20
                    // at each end.
                    Dian HPKPt4 = HPKPt3.AddY(20);
                    Dian HPKPt5 = HPKPt4.XG_X(-ShuXing.PK_Y / 2);
                    Dian HPKPt6 = HPKPt5.XG_Y(-0.5 * C.H高度 - 20);
                    Dian HPKPt7 = HPKPt6.XG_X(ShuXing.PK_Y / 2);
                    // The bottom bevel starts PK_D above the bottom face and uses the same run and
                    // rise, ending on the inner face of the bottom flange at Y = -0.5*C.H高度 +
                    // C.Y翼缘厚度.
                    Dian HPKPt8 = HPKPt7.XG_Y(-0.5 * C.H高度 + ShuXing.PK_D);
                    Dian HPKPt9 = HPKPt8.AddXY((C.Y翼缘厚度 - ShuXing.PK_D) * Math.Tan(ShuXing.PK_Angle * Math.PI / 180), C.Y翼缘厚度 - ShuXing.PK_D);
                    // HPKPt10 is at x = -PK_Y/2 + PK_F, and the PK_R offsets from it give the
                    // points for YuanHuDian. HPKPt13 (near the bottom) and HPKPt17 (near the top)
                    // are added with the flag 4; HPKPt16 serves only to build HPKPt17.
                    Dian HPKPt10 = HPKPt9.XG_X(-ShuXing.PK_Y / 2 + ShuXing.PK_F);
                    Dian HPKPt11 = HPKPt10.AddX(ShuXing.PK_R);
                    Dian HPKPt12 = HPKPt10.AddY(ShuXing.PK_R);
                    Dian HPKPt13 = HPKPt10.YuanHuDian(HPKPt11, HPKPt12);
                    Dian HPKPt14 = HPKPt12.XG_Y(0.5 * C.H高度 - C.Y翼缘厚度 - ShuXing.PK_R);
                    Dian HPKPt15 = HPKPt14.AddXY(ShuXing.PK_R, ShuXing.PK_R);
                    Dian HPKPt16 = HPKPt14.AddY(ShuXing.PK_R);
                    Dian HPKPt17 = HPKPt16.YuanHuDian(HPKPt14, HPKPt15);
                    Dian1.Add4(HPKPt1, HPKPt2, HPKPt3, HPKPt4);
                    Dian1.Add4(HPKPt5, HPKPt6, HPKPt7, HPKPt8);
                    Dian1.Add2(HPKPt9, HPKPt11);
                    Dian1.Add1(HPKPt13,0,0,4);
                    Dian1.Add2(HPKPt12, HPKPt14);
                    Dian1.Add1(HPKPt17, 0, 0, 4);
                    Dian1.Add1(HPKPt15);
                    // C is cut to a depth of C.B宽度 + 10, past its own width.
                    CJID.DuoBX_Cut(C.ID, Dian1, C.B宽度 + 10);
                    MDian Dian2 = new MDian();
                    // Cut on Z: from x = 0 out to -PK_Y/2 - PK_R between C's inner flange faces,
                    // with YuanHuDian points ZZPt5 and ZZPt10 at the two corners. The depth is
                    // Z.T板厚 + 10 for 角钢 and Z.B宽度 + 10 otherwise.
                    Dian ZZPt1 = new Dian(0, 0.5 * C.H高度 - C.Y翼缘厚度);
                    Dian ZZPt2 = ZZPt1.AddX(-ShuXing.PK_Y / 2);
                    Dian ZZPt3 = ZZPt2.AddX(-ShuXing.PK_R);
                    Dian ZZPt4 = ZZPt2.AddY(-ShuXing.PK_R);
                    Dian ZZPt5 = ZZPt2.YuanHuDian(ZZPt3, ZZPt4);
                    Dian ZZPt6 = ZZPt1.XG_Y(-0.5 * C.H高度 + C.Y翼缘厚度);
                    Dian ZZPt7 = ZZPt6.AddX(-ShuXing.PK_Y / 2);
                    Dian ZZPt8 = ZZPt7.AddX(-ShuXing.PK_R);
                    Dian ZZPt9 = ZZPt7.AddY(ShuXing.PK_R);
                    Dian ZZPt10 = ZZPt7.YuanHuDian(ZZPt9, ZZPt8);
                    Dian2.Add3(ZZPt1, ZZPt2, ZZPt3);
                    Dian2.Add1(ZZPt5, 0, 0, 4);
                    Dian2.Add2(ZZPt4, ZZPt9);
                    Dian2.Add1(ZZPt10, 0, 0, 4);
                    Dian2.Add3(ZZPt8, ZZPt7, ZZPt6);
                    CJID.DuoBX_Cut(Z.ID, Dian2, Z.JMLX截面类型 == JMLX.角钢 ? Z.T板厚 + 10 : Z.B宽度 + 10);
                    // A part from CJID.Liang between PtWeld1 and PtWeld2: X at -PK_Y/2 +
                    // B_Weld.B/2, Y at 0.5*(C.H高度 - B_Weld.T) - C.Y翼缘厚度, and Z from 0.5*C.B宽度 +
                    // WeldPlateAdd across to the mirror value. Its length is C.B宽度 +
                    // 2*WeldPlateAdd, e.g. 220 for 200 and 10.
                    Dian PtWeld1 = new Dian(-ShuXing.PK_Y / 2 + ShuXing.B_Weld.B / 2, 0.5 * (C.H高度 - ShuXing.B_Weld.T) - C.Y翼缘厚度, 0.5 * C.B宽度 + ShuXing.WeldPlateAdd);
                    Dian PtWeld2 = PtWeld1.AddZ(-2 * ShuXing.WeldPlateAdd - C.B宽度);
                    int QiID = CJID.Liang(PtWeld1, PtWeld2, ShuXing.B_Weld, WeiZhi.PingMWZ.俯仰, WeiZhi.XuanZWZ.内翼缘, WeiZhi.ShenDWZ.D单向, WeldID);
                    // The second part is a copy shifted in Y by -(C.H高度 - C.Y翼缘厚度), e.g. -384 for
                    // 400 and 16; only the copy is tied to WeldID here.
                    int MKQiID = Caozuo.CopyID(QiID, new Dian(0, 0.5 * C.H高度 - C.Y翼缘厚度, 0), new Dian(0, -0.5 * C.H高度, 0));
                    CJID.HanF1(WeldID, MKQiID);
                }
                else
                {
                    // Without CreateCut, C only gets a rectangle from x = 0 to PK_Y between its
                    // inner flange faces, cut to a depth of C.B宽度 + 10; Z is not cut and no part
                    // is added.
                    MDian Dian1 = new MDian();
                    Dian ZZPt1 = new Dian(ShuXing.PK_Y, 0.5 * C.H高度 - C.Y翼缘厚度);
                    Dian ZZPt2 = new Dian(0, 0.5 * C.H高度 - C.Y翼缘厚度);
                    Dian ZZPt3 = new Dian(0, -0.5 * C.H高度 + C.Y翼缘厚度);
                    Dian ZZPt4 = new Dian(ShuXing.PK_Y, -0.5 * C.H高度 + C.Y翼缘厚度);
                    Dian1.Add4(ZZPt1, ZZPt2, ZZPt3, ZZPt4);
                    CJID.DuoBX_Cut(C.ID, Dian1, C.B宽度 + 10);
                }
                // Restored here after either branch, before reporting success.
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
                return true;
            }
            catch
            {
                SheZhiZuoBX.GuiHuanMoxingZBX(YuanZuoBX);
            }
            return false;
        }
    }
}
