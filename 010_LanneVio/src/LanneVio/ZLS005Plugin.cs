/*
 * Tekla Structures connection plugin whose Run method takes the primary part and the single
 * secondary part (held as beam) and adds insert, cover, stiffener, pad and rib parts, welds, an
 * optional cut on the beam and bolt groups to the model. GetValuesFromDialog fills the B*, DaoJ*,
 * LuoS1, D* and XL* properties from the dialog data, with a fixed default for each unset value.
 * Run calls it before any geometry, then sets every material from the main part where the dialog
 * left it unset. Points are worked out across several coordinate systems: Run saves the model
 * system, switches to a work system and later to a bolt system, and restores the saved one on both
 * success and failure. The ID from the first CJID.DuiQ_3Dian call is kept in alignId so either
 * exit path can delete it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;
using Tekla.Structures;
using Point = Tekla.Structures.Geometry3d.Point;
using VGTekla;

namespace LanneVio
{
    /// <summary>
    /// These attributes register the plugin and its dialog under one name. SECONDARYTYPE_ONE
    /// matches Run, which reads only Secondaries[0].
    /// </summary>
    [Plugin("TELDANOR")]
    [PluginUserInterface("TELDANOR")]
    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_BASIC)]
    [PositionType(PositionTypeEnum.COLLISION_PLANE)]
    [SecondaryType(Tekla.Structures.Plugins.ConnectionBase.SecondaryType.SECONDARYTYPE_ONE)]
    public class ZLS005Plugin : ConnectionBase
    {
        /// <summary>
        /// 插板
        /// </summary>
        public VGTekla.Ban_ShuXing B1 { get; set; }

        /// <summary>
        /// 插板倒角
        /// </summary>
        public VGTekla.DaoJ DaoJ1 { get; set; }

        /// <summary>
        /// 插板宽度修正值
        /// </summary>
        public double D1 { get; set; }

        /// <summary>
        /// 插板高度修正值
        /// </summary>
        public double D2 { get; set; }

        /// <summary>
        /// 插板孔位置
        /// </summary>
        public int XL1 { get; set; }

        /// <summary>
        /// 插板布置位置
        /// </summary>
        public int XL2 { get; set; }

        /// <summary>
        /// 垫板
        /// </summary>
        public VGTekla.Ban_ShuXing B5 { get; set; }

        /// <summary>
        /// 插板布置方式
        /// </summary>
        public int XL8 { get; set; }

        /// <summary>
        /// 封板
        /// </summary>
        public VGTekla.Ban_ShuXing B2 { get; set; }

        /// <summary>
        /// 封板偏移
        /// </summary>
        public double D3 { get; set; }

        /// <summary>
        /// 封板与零件间隙
        /// </summary>
        public double D4 { get; set; }

        /// <summary>
        /// 螺栓1余量
        /// </summary>
        public double LuoS1_DW { get; set; }

        /// <summary>
        /// 封板倒角
        /// </summary>
        public VGTekla.DaoJ DaoJ2 { get; set; }

        /// <summary>
        /// 封板倒角长度
        /// </summary>
        public double D14 { get; set; }

        /// <summary>
        /// 螺栓组1
        /// </summary>
        public VGTekla.ZenLLuoS_ShuXing LuoS1 { get; set; }

        /// <summary>
        /// 螺栓是否布置垫板
        /// </summary>
        public int XL3 { get; set; }

        /// <summary>
        /// 节点螺栓方向
        /// </summary>
        public int XL9 { get; set; }

        /// <summary>
        /// 加劲板
        /// </summary>
        public VGTekla.Ban_ShuXing B6 { get; set; }

        /// <summary>
        /// 焊接加劲板
        /// </summary>
        public int XL11 { get; set; }

        /// <summary>
        /// 垫板
        /// </summary>
        public VGTekla.Ban_ShuXing B4 { get; set; }

        /// <summary>
        /// 垫板布置位置
        /// </summary>
        public int XL5 { get; set; }

        /// <summary>
        /// 封板与回字孔距离
        /// </summary>
        public double D9 { get; set; }

        /// <summary>
        /// 封板圆弧切割距离
        /// </summary>
        public double D10 { get; set; }

        /// <summary>
        /// 封板倒角与水平角度
        /// </summary>
        public double D11 { get; set; }

        /// <summary>
        /// 封板与零件间距
        /// </summary>
        public double D12 { get; set; }

        /// <summary>
        /// 零件板封板孔位移
        /// </summary>
        public double D13 { get; set; }

        /// <summary>
        /// 插板是否灰出
        /// </summary>
        public int XL10 { get; set; }

        /// <summary>
        /// 封板加强肋板
        /// </summary>
        public VGTekla.Ban_ShuXing B7 { get; set; }

        private readonly Model _model = new Model();
        /// <summary>
        /// Holds the dialog values. Run and GetValuesFromDialog read every setting from it, so it
        /// must be set before Run.
        /// </summary>
        private readonly ZLS005Data _data;

        /// <summary>
        /// The data object passed in is the only source of dialog values; geometry work waits until
        /// Run.
        /// </summary>
        public ZLS005Plugin(ZLS005Data data)
        {
            _model = new Model();
            _data = data;
        }

        /// <summary>
        /// Builds the whole connection in one pass. It returns true when every step finishes and
        /// false when any step throws, after deleting the tracked object and restoring the model
        /// coordinate system. Parts created before the exception are not removed.
        /// </summary>
        public override bool Run()
        {
            // Saved now so the closing restore and the catch block can both return to it,
            // whichever coordinate system is active when Run ends.
            ZuoBX modelCs = SheZhiZuoBX.GetMoxingZBX();
            // 0 means "nothing to delete". The catch block checks this before calling
            // Caozuo.DelID.
            int alignId = 0;
            try
            {
                YGPart mainPart = new YGPart(Primary.ID);
                // Throws when there is no secondary part; the catch then returns false.
                YGPart beam = new YGPart(Secondaries[0].ID);
                UUA.ZH10CC = beam.JMXC截面型材;
                // B7 must exist before GetValuesFromDialog, because that method writes B7's
                // prefixes, numbers and name but never allocates B7. Its thickness falls back to
                // the main part's Y翼缘厚度, not a constant.
                B7 = new Ban_ShuXing();
                B7.T = _data.B7_T;
                if (IsDefaultValue(B7.T)) B7.T = mainPart.Y翼缘厚度;
                GetValuesFromDialog();
                // Materials are assigned only after GetValuesFromDialog because that method
                // replaces B1, B2, B4, B5 and B6 with new instances. A material set earlier would
                // be lost. Each unset material is taken from the main part's CZ材质.
                B7.材质 = _data.B7_M;
                if (IsDefaultValue(B7.材质)) B7.材质 = mainPart.CZ材质;
                B4.材质 = _data.B4_M;
                if (IsDefaultValue(B4.材质)) B4.材质 = mainPart.CZ材质;
                B6.材质 = _data.B6_M;
                if (IsDefaultValue(B6.材质)) B6.材质 = mainPart.CZ材质;
                B2.材质 = _data.B2_M;
                if (IsDefaultValue(B2.材质)) B2.材质 = mainPart.CZ材质;
                B5.材质 = _data.B5_M;
                if (IsDefaultValue(B5.材质)) B5.材质 = mainPart.CZ材质;
                B1.材质 = _data.B1_M;
                if (IsDefaultValue(B1.材质)) B1.材质 = mainPart.CZ材质;

                // D13 becomes relative to D4. With the defaults D13 = 9 and D4 = 10 it becomes -1,
                // and the XL10 check below resets it to 0 unless XL10 is 1.
                D13 = D13 - D4;
                // For XL8 values 0 and 1 the D3 offset is dropped, so every later "0.5 * width +
                // D3" reduces to half the main part width.
                if (XL8 == 0 || XL8 == 1)
                {
                    D3 = 0;
                }
                // D13 is used in sectionStart, stiffBase and the cut profile, so zeroing it here
                // removes that shift from all of them.
                if (XL10 == 0)
                {
                    D13 = 0;
                }
                // The ID returned here is tracked in alignId. It is deleted before the second
                // DuiQ_3Dian call near the end, or in the catch block.
                Dian alignOrigin = new Dian(0, 0, 0);
                Dian alignY = new Dian(0, 200, 0);
                Dian alignZ = new Dian(0, 0, 200);
                alignId = CJID.DuiQ_3Dian(beam.ID, alignOrigin, alignY, alignZ);
                // A zero web thickness from the beam wrapper is replaced by the value read through
                // ShuXing. stiffOffset and webT depend on it.
                if (beam.F腹板厚度 == 0)
                {
                    beam.F腹板厚度 = ShuXing.Get_Double(ShuXing.DoubleName.腹板厚度, beam.ID);
                }
                Dian maxPoint = GetDian.Get_MaxDian1(beam.ID);
                Dian minPoint = GetDian.Get_MinDian1(beam.ID);

                // Built from the beam's two extreme points. It is converted into workCs just
                // below.
                Dian beamCenter = new Dian(maxPoint, minPoint);
                XiangL mainWebDir = new XiangL(mainPart.ID, XiangL.IDXiangLLX.ID腹板方向向量);
                // Flips the main part's web vector so its Y component is not negative. workCs then
                // has the same handedness whichever way the main part's vector pointed.
                if (mainWebDir.Y < 0)
                {
                    mainWebDir = mainWebDir.FX_XiangL();
                }

                ZuoBX workCs = new ZuoBX(new Dian(), new XiangL(1, 0, 0), mainWebDir);

                // The conversion uses workCs before DaoZuoBX makes that system active, so
                // beamCenter is still read in the system that was active when GetMoxingZBX was
                // called.
                Dian localCenter = DianZhuanH.ToZBX(beamCenter, workCs);
                SheZhiZuoBX.DaoZuoBX(workCs);

                XiangL webDir = new XiangL(beam.ID, XiangL.IDXiangLLX.ID腹板方向向量);
                XiangL heightDir = new XiangL(beam.ID, XiangL.IDXiangLLX.ID高度方向向量);
                // Starts from the beam's local origin and moves along the beam height direction by
                // half the main part width plus D4 and D13. The section through the beam is
                // sampled at that station.
                Dian sectionStart = DianZhuanH.FromID(new Dian(0, 0, 0), beam.ID).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D4 + D13);
                XiangL sectionDir = new XiangL(0, webDir.Y, webDir.Z);
                // JDPart returns the hits of the line through sectionStart on the beam. The first
                // and last hits span its depth along sectionDir. With fewer than one hit the
                // indexing throws, and Run returns false.
                List<Dian> sectionPoints = sectionStart.JDPart(sectionDir, beam.ID);
                Dian firstPoint = sectionPoints[0];
                Dian lastPoint = sectionPoints[sectionPoints.Count - 1];
                double sectionLength = firstPoint.Juli(lastPoint);
                // The bolt group's full extent including edge margins. For example, Length_X() of
                // 80 with the default 45 and 45 side margins gives 170. This width sets how far
                // the stiffener reaches along heightDirXZ.
                double boltWidth = LuoS1.Length_X() + LuoS1.左边距 + LuoS1.右边距;
                double boltHeight = LuoS1.Length_Y() + LuoS1.上边距 + LuoS1.下边距;
                // Beam-local X used only to place the three points that define each plane below.
                // All three share one local Y, so each plane is a constant-Y plane and farX just
                // keeps the points apart. The sign follows heightDir.
                double farX = 1500;
                double beamWidth = beam.B宽度;
                double beamHeight = beam.H高度;
                double flangeT = beam.Y翼缘厚度;
                double webT = beam.F腹板厚度;
                // Both thicknesses fall back to the same ShuXing value when the beam wrapper
                // reports zero.
                if (flangeT == 0)
                {
                    flangeT = ShuXing.Get_Double(ShuXing.DoubleName.腹板厚度, beam.ID);
                }
                if (webT == 0)
                {
                    webT = ShuXing.Get_Double(ShuXing.DoubleName.腹板厚度, beam.ID);
                }

                // With no dialog value, the bolt group is centred in the section. For
                // sectionLength 400 and boltHeight 180 with 上边距 50, LuoS1_DW = 0.5 * 220 + 50 =
                // 160.
                LuoS1_DW = _data.LuoS1_DW;
                if (IsDefaultValue(LuoS1_DW)) LuoS1_DW = 0.5 * (sectionLength - boltHeight) + LuoS1.上边距;
                // Offsets are measured along the section and rescaled to beam height by H高度 /
                // sectionLength. Continuing the example with H = 400: upperOffset = 110,
                // boltCenterOffset = 110 + 90 = 200, lowerOffset = 400 - 180 - 160 + 50 = 110.
                // With the default LuoS1_DW the upper and lower offsets are equal.
                double upperOffset = (LuoS1_DW - LuoS1.上边距) * beam.H高度 / sectionLength;
                double boltCenterOffset = (LuoS1_DW - LuoS1.上边距 + 0.5 * boltHeight) * beam.H高度 / sectionLength;
                double lowerOffset = (sectionLength - boltHeight - LuoS1_DW + LuoS1.上边距) * beam.H高度 / sectionLength;
                // heightDir is made to point toward positive X. farX flips with it, so the plane
                // points sit on the same side as the moves along heightDir.
                if (heightDir.X < 0)
                {
                    heightDir = heightDir.FX_XiangL();
                    farX = -1500;
                }
                // When webDir is flipped, every value later used as a beam-local Y coordinate is
                // negated with it, as is D14. For example, -0.5 * beamHeight and ±0.5 * B5.T *
                // sign(flangeT) then change sign together.
                if (webDir.Y < 0)
                {
                    webDir = webDir.FX_XiangL();
                    beamHeight = -beamHeight;
                    flangeT = -flangeT;
                    upperOffset = -upperOffset;
                    lowerOffset = -lowerOffset;
                    boltCenterOffset = -boltCenterOffset;
                    D14 = -D14;
                }
                // normalDir is built from heightDir and webDir after both flips. A negative Z
                // component negates beamWidth and webT, which are used as beam-local Z offsets.
                XiangL normalDir = new XiangL(heightDir, webDir);
                if (normalDir.Z < 0)
                {
                    beamWidth = -beamWidth;
                    webT = -webT;
                }
                // Hits of the line through localCenter along normalDir on the beam, sorted nearest
                // first. webCenter is built from the two nearest. Fewer than two hits throws.
                List<Dian> crossPoints = localCenter.JDPart(normalDir, beam.ID);
                crossPoints = crossPoints.OrderBy(X => X.Juli(localCenter)).ToList();
                Dian crossPoint1 = crossPoints[0];
                Dian crossPoint2 = crossPoints[1];
                Dian webCenter = new Dian(crossPoint1, crossPoint2);
                // Half the larger of beam web and cover thickness plus half the stiffener
                // thickness. For example, web 8, B2.T 12 and B6.T 12 give 6 + 6 = 12.
                double stiffOffset = Math.Max(beam.F腹板厚度, B2.T) * 0.5 + 0.5 * B6.T;
                // && binds tighter than ||, so this reads as (XL2 0 with FW1 or FW2) or (XL2 1
                // with FW3 or FW0). In either case the stiffener is moved to the opposite side.
                if (XL2 == 0 && (WeiZhi.Get_FW(beam.ID) == WeiZhi.FW.FW1 || WeiZhi.Get_FW(beam.ID) == WeiZhi.FW.FW2) || XL2 == 1 && (WeiZhi.Get_FW(beam.ID) == WeiZhi.FW.FW3 || WeiZhi.Get_FW(beam.ID) == WeiZhi.FW.FW0))
                {
                    stiffOffset = -stiffOffset;
                }
                Dian refPoint = webCenter.XianLXG_X(heightDir, -0.25 * mainPart.B宽度);
                // Y of the last hit on the main part going up from a point a quarter of its width
                // back along heightDir. insertTop and insertBottom are measured from this Y.
                double topY = refPoint.JDPart_End(new XiangL(0, 1, 0), mainPart.ID).Y;

                // The insert runs between the main part flanges, pulled in by D2 at each end. With
                // topY 500, H 500, flange 16 and D2 0, the ends are at Y 484 and 16, a span of H -
                // 2 * flange - 2 * D2 = 468.
                Dian insertTop = refPoint.XianLXG_Y(webDir, topY - mainPart.Y翼缘厚度 - D2, B1.T, normalDir);
                Dian insertBottom = refPoint.XianLXG_Y(webDir, topY - mainPart.H高度 + mainPart.Y翼缘厚度 + D2, B1.T, normalDir);
                // heightDirXZ drops the Y component and webDirYZ drops the X component. Moves
                // along them keep Y, or X, unchanged.
                XiangL heightDirXZ = new XiangL(heightDir.X, 0, heightDir.Z);
                XiangL webDirYZ = new XiangL(0, webDir.Y, webDir.Z);
                // The sign of flangeT times half B5.T places each pad point half a pad thickness
                // from the beam face. The sign follows the webDir flip, so the offset always goes
                // toward the beam interior side chosen by that flip.
                Dian padLocal1 = new Dian(farX, -0.5 * beamHeight + 0.5 * B5.T * flangeT / VGTekla.shuxue.Abs(flangeT), 0.5 * beam.B宽度);
                Dian padPoint1 = VGTekla.DianZhuanH.FromID(padLocal1, beam.ID);
                Dian padLocal2 = new Dian(farX, -0.5 * beamHeight + 0.5 * B5.T * flangeT / VGTekla.shuxue.Abs(flangeT), -0.5 * beam.B宽度);
                Dian padPoint2 = VGTekla.DianZhuanH.FromID(padLocal2, beam.ID);
                // Edge points sit half the main part web thickness from the insert ends. Outer
                // points reach back to half the main part width, shortened by D1.
                Dian insertEdge1 = insertTop.XianLXG_X(heightDirXZ, -0.5 * mainPart.F腹板厚度, B1.T, normalDir);
                Dian insertEdge2 = insertBottom.XianLXG_X(heightDirXZ, -0.5 * mainPart.F腹板厚度, B1.T, normalDir);
                Dian insertOuter1 = insertTop.XianLXG_X(heightDirXZ, -0.5 * mainPart.B宽度 + D1, B1.T, normalDir);
                Dian insertOuter2 = insertEdge2.XianLXG_X(heightDirXZ, -0.5 * mainPart.B宽度 + D1, B1.T, normalDir);
                // Created here but filled only in the XL8 branch below. Case 3 also adds a point
                // after the part has been created from it.
                MDian coverContour = new MDian();
                // Cover points lie on the other side of the main part, half its width plus D3 away
                // from the insert edges. When XL8 is 0 or 1, D3 is already 0.
                Dian coverEdge1 = insertEdge1.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度 + D3);
                Dian coverEdge2 = insertEdge2.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度 + D3);
                Dian coverInner1 = coverEdge1.XianLXG_X(heightDirXZ, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                Dian coverInner2 = coverEdge2.XianLXG_X(heightDirXZ, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                // With XL1 0 the outer insert corners are taken with XG_X from the edge points,
                // replacing the corners computed above.
                if (XL1 == 0)
                {
                    insertOuter1 = insertEdge1.XG_X(-0.5 * mainPart.B宽度 + D1);
                    insertOuter2 = insertEdge2.XG_X(-0.5 * mainPart.B宽度 + D1);
                }
                // Three points at the pad face (a full B5.T off the beam face) define padPlane,
                // three points at the face itself define bottomPlane, and three at +0.5 *
                // beamHeight define topPlane. The insert and cover are split against these planes.
                Dian padPlane1 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight + B5.T * flangeT / VGTekla.shuxue.Abs(flangeT), -0.5 * beam.B宽度), beam.ID);
                Dian padPlane2 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight + B5.T * flangeT / VGTekla.shuxue.Abs(flangeT), 0.5 * beam.B宽度), beam.ID);
                Dian padPlane3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, -0.5 * beamHeight + B5.T * flangeT / VGTekla.shuxue.Abs(flangeT), 0.5 * beam.B宽度), beam.ID);
                Dian bottomPlane1 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight, -0.5 * beam.B宽度), beam.ID);
                Dian bottomPlane2 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight, 0.5 * beam.B宽度), beam.ID);
                Dian bottomPlane3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, -0.5 * beamHeight, 0.5 * beam.B宽度), beam.ID);
                Dian topPlane1 = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight, -0.5 * beam.B宽度), beam.ID);
                Dian topPlane2 = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight, 0.5 * beam.B宽度), beam.ID);
                Dian topPlane3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, 0.5 * beamHeight, 0.5 * beam.B宽度), beam.ID);
                Dian flangePoint = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight + flangeT, 0), beam.ID);
                // Point on the flange inner line, moved half the main part width along heightDir.
                // Its Y is compared with the lower cover edge to decide whether a split fits.
                Dian flangeEdge = flangePoint.XianLXG_X(heightDir, 0.5 * mainPart.B宽度);
                // Split layout: only for XL8 1 or 3 and only when the gap exceeds 15. Otherwise,
                // even for XL8 1 or 3, the single insert below is built.
                if ((XL8 == 1 || XL8 == 3) && flangeEdge.Y - coverEdge2.Y > 15)
                {
                    // The upper insert stops where its edge meets padPlane. The lower insert stops
                    // at bottomPlane, leaving room for the pad between them.
                    Dian insertCorner1 = insertEdge1.JDPlane(webDir, padPlane1, padPlane2, padPlane3, B1.T, normalDir).XianLXG_X(heightDir, -0.5 * mainPart.F腹板厚度, B1.T, normalDir);
                    Dian insertCorner2 = insertCorner1.XianLXG_X(heightDir, -0.5 * mainPart.B宽度 + D1, B1.T, normalDir);
                    MDian upperInsert = new MDian();
                    upperInsert.Add1(insertOuter1);
                    upperInsert.Add2(insertEdge1, insertCorner1, DaoJ1);
                    upperInsert.Add1(insertCorner2);
                    CJID.DuoBX_Ban(upperInsert, B1, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    Dian insertCorner3 = insertEdge2.JDPlane(webDir, bottomPlane1, bottomPlane2, bottomPlane3, B1.T, normalDir).XianLXG_X(heightDir, -0.5 * mainPart.B宽度 + D1, B1.T, normalDir);
                    Dian insertCorner4 = insertCorner3.XianLXG_X(heightDir, -0.5 * mainPart.F腹板厚度, B1.T, normalDir);
                    MDian lowerInsert = new MDian();
                    lowerInsert.Add1(insertCorner3);
                    lowerInsert.Add2(insertCorner4, insertEdge2, DaoJ1);
                    lowerInsert.Add1(insertOuter2);
                    CJID.DuoBX_Ban(lowerInsert, B1, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    // The pad is added only for an insert thicker than 1. The gap condition is
                    // already true inside this branch.
                    if (B1.T > 1 && flangeEdge.Y - coverEdge2.Y > 15)
                    {
                        // Pad corners run between the two pad points across the beam width and
                        // span the insert's reach, from half the web thickness to half the main
                        // part width less D1.
                        Dian padCorner1 = padPoint2.XianLXG_X(heightDir, -0.5 * mainPart.B宽度 + D1, B5.T, webDir);
                        Dian padCorner2 = padPoint1.XianLXG_X(heightDir, -0.5 * mainPart.B宽度 + D1, B5.T, webDir);
                        Dian padCorner3 = padCorner2.XianLXG_X(heightDir, -0.5 * mainPart.F腹板厚度, B5.T, webDir);
                        Dian padCorner4 = padCorner1.XianLXG_X(heightDir, -0.5 * mainPart.F腹板厚度, B5.T, webDir);
                        MDian padContour = new MDian();
                        padContour.Add1(padCorner3);
                        padContour.Add1(padCorner4);
                        padContour.Add2(padCorner1, padCorner2);
                        CJID.DuoBX_Ban(padContour, B5, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    }
                }
                else
                {
                    // One insert spanning insertEdge1 to insertEdge2, with the DaoJ1 setting
                    // applied to that pair of points.
                    MDian insertContour = new MDian();
                    insertContour.Add1(insertOuter1);
                    insertContour.Add2(insertEdge1, insertEdge2, DaoJ1);
                    insertContour.Add1(insertOuter2);
                    CJID.DuoBX_Ban(insertContour, B1, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                // Constant-Y planes at lowerOffset above the lower face and upperOffset below the
                // upper face. The stiffener's height is cut between them.
                Dian lowerBolt1 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight + lowerOffset, -0.5 * beam.B宽度), beam.ID);
                Dian lowerBolt2 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight + lowerOffset, 0.5 * beam.B宽度), beam.ID);
                Dian lowerBolt3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, -0.5 * beamHeight + lowerOffset, 0.5 * beam.B宽度), beam.ID);
                Dian upperBolt1 = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight - upperOffset, -0.5 * beam.B宽度), beam.ID);
                Dian upperBolt2 = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight - upperOffset, 0.5 * beam.B宽度), beam.ID);
                Dian upperBolt3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, 0.5 * beamHeight - upperOffset, 0.5 * beam.B宽度), beam.ID);
                // The stiffener spans boltWidth on each side of the cover line: stiffFar lies
                // boltWidth beyond stiffBase, and stiffNear lies boltWidth before the cover line
                // without the D4 and D13 shift.
                Dian stiffBase = insertEdge1.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度 + D3 + D4 + D13);
                Dian stiffFar = stiffBase.AddXiangL(heightDirXZ, boltWidth);
                Dian stiffNear = insertEdge1.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度 + D3).AddXiangL(heightDirXZ, -boltWidth);
                Dian stiffLower = stiffBase.JDPlane(webDirYZ, lowerBolt1, lowerBolt2, lowerBolt3);
                Dian stiffUpper = stiffBase.JDPlane(webDirYZ, upperBolt1, upperBolt2, upperBolt3);
                Dian stiffCorner1 = stiffUpper.XianLXG_X(heightDirXZ, stiffNear.X);
                Dian stiffCorner2 = stiffUpper.XianLXG_X(heightDirXZ, stiffFar.X);
                Dian stiffCorner3 = stiffLower.XianLXG_X(heightDirXZ, stiffFar.X);
                Dian stiffCorner4 = stiffLower.XianLXG_X(heightDirXZ, stiffNear.X);
                // With XL9 1 the corners are moved along the full heightDir instead of its XZ
                // projection, matching the angled bolt layout used later for XL9 1.
                if (XL9 == 1)
                {
                    stiffCorner1 = stiffUpper.XianLXG_X(heightDir, stiffNear.X);
                    stiffCorner2 = stiffUpper.XianLXG_X(heightDir, stiffFar.X);
                    stiffCorner3 = stiffLower.XianLXG_X(heightDir, stiffFar.X);
                    stiffCorner4 = stiffLower.XianLXG_X(heightDir, stiffNear.X);
                }
                MDian stiffContour = new MDian();
                stiffContour.Add4(stiffCorner1, stiffCorner2, stiffCorner3, stiffCorner4);
                // Created without the main part ID, unlike the other plates. Its ID is tracked
                // because it is moved, copied, welded and bolted below.
                int stiffId = CJID.DuoBX_Ban(stiffContour, B6, WeiZhi.ShenDWZ.L0);
                // Both bolt groups include the stiffener(s). boltParts1 later gets the cover and
                // boltParts2 the beam.
                MID boltParts1 = new MID();
                MID boltParts2 = new MID();
                boltParts1.Add1(stiffId);
                boltParts2.Add1(stiffId);
                // XL2 0 or 1 gives one stiffener offset by stiffOffset. Any other value gives two
                // stiffeners at -stiffOffset and +stiffOffset, for example at -12 and +12, 24
                // apart. XL11 0 welds to the main part, XL11 1 to the beam, and any other value
                // adds no weld.
                if (XL2 == 0 || XL2 == 1)
                {
                    Caozuo.MoveID(stiffId, new Dian(), new Dian().AddXiangL(normalDir, stiffOffset));
                    if (XL11 == 0)
                    {
                        CJID.HanF1(mainPart.ID, stiffId);
                    }
                    if (XL11 == 1)
                    {
                        CJID.HanF1(beam.ID, stiffId);
                    }
                }
                else
                {
                    Caozuo.MoveID(stiffId, new Dian(), new Dian().AddXiangL(normalDir, -stiffOffset));
                    // The copy is taken after the move, so 2 * stiffOffset places it mirrored
                    // about the original position.
                    int stiffCopyId = Caozuo.CopyID(stiffId, new Dian(), new Dian().AddXiangL(normalDir, 2 * stiffOffset));
                    boltParts1.Add1(stiffCopyId);
                    boltParts2.Add1(stiffCopyId);
                    if (XL11 == 0)
                    {
                        CJID.HanF1(mainPart.ID, stiffId);
                        CJID.HanF1(mainPart.ID, stiffCopyId);
                    }
                    if (XL11 == 1)
                    {
                        CJID.HanF1(beam.ID, stiffId);
                        CJID.HanF1(beam.ID, stiffCopyId);
                    }
                }
                // Reference point half the main part width plus D4 and D3 past the stiffener's
                // upper near corner. The cut is taken against it, and the beam is aligned to it at
                // the end.
                Dian cutRef = stiffCorner1.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度 + D4 + D3);
                // A constant-Y plane D14 beyond the lower face. D14 was negated with webDir, so it
                // stays on the same side relative to beamHeight.
                Dian chamferPlane1 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight - D14, -0.5 * beam.B宽度), beam.ID);
                Dian chamferPlane2 = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight - D14, 0.5 * beam.B宽度), beam.ID);
                Dian chamferPlane3 = VGTekla.DianZhuanH.FromID(new Dian(farX + 100, -0.5 * beamHeight - D14, 0.5 * beam.B宽度), beam.ID);
                // Stays 0 when XL8 is not 0 to 3. That 0 is still added to boltParts1.
                int coverId = 0;
                // XL8 0: one cover from coverInner2 to coverInner1. XL10 0 closes it with plain
                // edge points; XL10 1 passes D12, D12 and 3 to Add2 for the outer pair.
                if (XL8 == 0)
                {
                    coverContour.Add2(coverInner2, coverInner1, DaoJ1);
                    if (XL10 == 0)
                    {
                        coverContour.Add1(coverEdge1);
                        coverContour.Add1(coverEdge2);
                    }
                    else
                    {
                        coverContour.Add2(coverEdge1, coverEdge2, D12, D12, 3);
                    }
                    coverId = CJID.DuoBX_Ban(coverContour, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                else if (XL8 == 1)
                {
                    Dian coverCorner1 = coverInner1.JDPlane(webDir, padPlane1, padPlane2, padPlane3, B1.T, normalDir).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    Dian coverCorner2 = coverCorner1.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                    Dian coverCorner3 = coverInner2.JDPlane(webDir, bottomPlane1, bottomPlane2, bottomPlane3, B2.T, normalDir).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    Dian coverCorner4 = coverCorner3.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                    coverContour.Add2(coverCorner2, coverInner1, DaoJ1);
                    if (XL10 == 0)
                    {
                        coverContour.Add1(coverEdge1);
                        coverContour.Add1(coverCorner1);
                    }
                    else
                    {
                        coverContour.Add2(coverEdge1, coverCorner1, D12, D12, 3);
                    }
                    coverId = CJID.DuoBX_Ban(coverContour, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    MDian lowerCover = new MDian();
                    lowerCover.Add2(coverInner2, coverCorner4, DaoJ1);
                    if (XL10 == 0)
                    {
                        lowerCover.Add1(coverCorner3);
                        lowerCover.Add1(coverEdge2);
                    }
                    else
                    {
                        lowerCover.Add2(coverCorner3, coverEdge2, D12, D12, 3);
                    }
                    CJID.DuoBX_Ban(lowerCover, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    MDian coverPadContour = new MDian();
                    Dian coverPad1 = padPoint1.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B5.T, webDir);
                    Dian coverPad2 = padPoint2.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B5.T, webDir);
                    Dian coverPad3 = padPoint2.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    Dian coverPad4 = padPoint1.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    coverPadContour.Add1(coverPad1);
                    coverPadContour.Add1(coverPad2);
                    coverPadContour.Add2(coverPad3, coverPad4);
                    CJID.DuoBX_Ban(coverPadContour, B5, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                else if (XL8 == 2)
                {
                    Dian chamferPoint = coverEdge1.JDPlane(webDir, chamferPlane1, chamferPlane2, chamferPlane3).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    coverContour.Add2(coverInner2, coverInner1, DaoJ1);
                    if (XL10 == 0)
                    {
                        coverContour.Add1(coverEdge1);
                    }
                    else
                    {
                        coverContour.Add1(coverEdge1, D12, D12, 3);
                    }
                    coverContour.Add1(chamferPoint);
                    Dian coverEnd = insertEdge2.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度);
                    coverContour.Add1(coverEnd);
                    coverId = CJID.DuoBX_Ban(coverContour, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                else if (XL8 == 3)
                {
                    // XL8 3: the split of case 1 with the lower cover ending at the chamfer plane
                    // as in case 2. coverId again holds only the upper cover.
                    Dian coverCorner1 = coverInner1.JDPlane(webDir, padPlane1, padPlane2, padPlane3, B1.T, normalDir).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    Dian coverCorner2 = coverCorner1.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                    Dian coverCorner3 = coverInner2.JDPlane(webDir, bottomPlane1, bottomPlane2, bottomPlane3, B2.T, normalDir).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    Dian coverCorner4 = coverCorner3.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B2.T, normalDir);
                    coverContour.Add2(coverCorner2, coverInner1, DaoJ1);
                    if (XL10 == 0)
                    {
                        coverContour.Add1(coverEdge1);
                        coverContour.Add1(coverCorner1);
                    }
                    else
                    {
                        coverContour.Add2(coverEdge1, coverCorner1, D12, D12, 3);
                    }
                    coverId = CJID.DuoBX_Ban(coverContour, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    Dian chamferPoint = coverEdge1.JDPlane(webDir, chamferPlane1, chamferPlane2, chamferPlane3).XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3);
                    MDian lowerCover = new MDian();
                    lowerCover.Add2(coverInner2, coverCorner4, DaoJ1);
                    if (XL10 == 0)
                    {
                        lowerCover.Add1(coverCorner3);
                    }
                    else
                    {
                        lowerCover.Add1(coverCorner3, D12, D12, 3);
                    }
                    lowerCover.Add1(chamferPoint);
                    Dian coverEnd = insertEdge2.XianLXG_X(heightDirXZ, 0.5 * mainPart.B宽度);
                    coverContour.Add1(coverEnd);
                    lowerCover.Add1(coverEnd);
                    CJID.DuoBX_Ban(lowerCover, B2, WeiZhi.ShenDWZ.L0, mainPart.ID);
                    MDian coverPadContour = new MDian();
                    Dian coverPad1 = padPoint1.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B5.T, webDir);
                    Dian coverPad2 = padPoint2.XianLXG_X(heightDir, 0.5 * mainPart.F腹板厚度, B5.T, webDir);
                    Dian coverPad3 = padPoint2.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    Dian coverPad4 = padPoint1.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    coverPadContour.Add1(coverPad1);
                    coverPadContour.Add1(coverPad2);
                    coverPadContour.Add2(coverPad3, coverPad4);
                    CJID.DuoBX_Ban(coverPadContour, B5, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                // Only the chamfered layouts get the B7 rib. Its thickness defaults to the main
                // part flange thickness.
                if (XL8 == 2 || XL8 == 3)
                {
                    Dian ribLocal1 = new Dian(farX, 0.5 * beamHeight - flangeT + 0.5 * B7.T * flangeT / VGTekla.shuxue.Abs(flangeT), 0.5 * beam.B宽度);
                    Dian ribPoint1 = VGTekla.DianZhuanH.FromID(ribLocal1, beam.ID);
                    Dian ribLocal2 = new Dian(farX, 0.5 * beamHeight - flangeT + 0.5 * B7.T * flangeT / VGTekla.shuxue.Abs(flangeT), -0.5 * beam.B宽度);
                    Dian ribPoint2 = VGTekla.DianZhuanH.FromID(ribLocal2, beam.ID);
                    Dian ribCorner1 = ribPoint1.XianLXG_X(heightDir, 0.5 * mainPart.B宽度, B5.T, webDir);
                    Dian ribCorner2 = ribPoint2.XianLXG_X(heightDir, 0.5 * mainPart.B宽度, B5.T, webDir);
                    Dian ribCorner3 = ribPoint2.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    Dian ribCorner4 = ribPoint1.XianLXG_X(heightDir, 0.5 * mainPart.B宽度 + D3, B5.T, webDir);
                    // All four corners are forced to one Y, half a rib thickness above coverEdge1,
                    // so the rib is flat at the top of the cover whatever the corner moves
                    // produced.
                    ribCorner1.Y = coverEdge1.Y + 0.5 * B7.T;
                    ribCorner2.Y = coverEdge1.Y + 0.5 * B7.T;
                    ribCorner3.Y = coverEdge1.Y + 0.5 * B7.T;
                    ribCorner4.Y = coverEdge1.Y + 0.5 * B7.T;
                    MDian ribContour = new MDian();
                    ribContour.Add4(ribCorner1, ribCorner2, ribCorner3, ribCorner4);
                    CJID.DuoBX_Ban(ribContour, B7, WeiZhi.ShenDWZ.L0, mainPart.ID);
                }
                boltParts1.Add1(coverId);
                boltParts2.Add1(beam.ID);
                // XL10 1 cuts the beam along the cover and adds two B4 pads. Other values skip the
                // cut and pads, and D13 was already reset to 0.
                if (XL10 == 1)
                {
                    XiangL cutDir = new XiangL(heightDir.X, heightDir.Y, 0);
                    // Bevel direction at angle D11 (default 45) in a system built from cutDir and
                    // the Y axis.
                    XiangL bevelDir = new XiangL(D11, new ZuoBX(new Dian(), cutDir, new XiangL(0, 1, 0)));
                    // The cut profile's lower and upper anchors on bottomPlane and topPlane.
                    // Probes offset by +2 and -2 in Y measure the beam extent along Z at each
                    // anchor, which sets the cut depth.
                    Dian lowerCut = cutRef.JDPlane(webDirYZ, bottomPlane1, bottomPlane2, bottomPlane3);
                    Dian lowerStart = lowerCut.AddY(2).JDPart_Sta(new XiangL(0, 0, 1), beam.ID);
                    Dian lowerEnd = lowerCut.AddY(2).JDPart_End(new XiangL(0, 0, 1), beam.ID);
                    Dian upperCut = cutRef.JDPlane(webDirYZ, topPlane1, topPlane2, topPlane3);
                    Dian upperStart = upperCut.AddY(-2).JDPart_Sta(new XiangL(0, 0, 1), beam.ID);
                    Dian upperEnd = upperCut.AddY(-2).JDPart_End(new XiangL(0, 0, 1), beam.ID);
                    // The profile goes from the lower anchor, D10 to each side, up a bevel of
                    // flange thickness - D10 + 1, out along cutDir by the cover offset plus D12,
                    // across an arc, back along the upper flange, and down a second bevel.
                    Dian cutP1 = lowerCut.AddXiangL(webDirYZ, -D10);
                    Dian cutP0 = cutP1.XG_X(0);
                    Dian cutP2 = lowerCut.AddXiangL(webDirYZ, D10);
                    Dian cutP3 = cutP2.AddXiangL(bevelDir, webDir, beam.Y翼缘厚度 - D10 + 1);
                    Dian cutP4 = cutP3.XianLXG_X(cutDir, D4 + D13 + 0.5 * mainPart.B宽度 + D3 + D12);
                    Dian cutP5 = cutP4.AddXiangL(webDirYZ, D12);
                    Dian cutP6 = cutP5.XianLXG_X(cutDir, D4 + D13 + 0.5 * mainPart.B宽度 + D3);
                    Dian cutP7 = upperCut.AddXiangL(webDirYZ, -beam.Y翼缘厚度 - 1);
                    Dian cutP8 = cutP7.XianLXG_X(cutDir, D4 + D13 + 0.5 * mainPart.B宽度 + D3 + D12);
                    Dian cutP9 = cutP8.AddXiangL(webDirYZ, -D12);
                    Dian cutP10 = cutP9.XianLXG_X(cutDir, D4 + D13 + 0.5 * mainPart.B宽度 + D3);
                    Dian cutP11 = cutP7.AddXiangL(webDirYZ, D10);
                    Dian cutP12 = cutP11.AddXiangL(bevelDir, webDir, beam.Y翼缘厚度 + 5);
                    Dian cutP13 = cutP12.XianLXG_X(cutDir, 0);
                    // Each arc point starts at the midpoint of its two chord ends, is pushed away
                    // from the corner point by the distance from that corner to the midpoint, and
                    // is then passed with the chord ends to YuanHuDian.
                    Dian arcMid1 = new Dian(cutP6, cutP4);
                    Dian arcPoint1 = arcMid1.AddXiangL(new XiangL(cutP5, arcMid1), cutP5.Juli(arcMid1)).YuanHuDian(cutP4, cutP6);
                    Dian arcMid2 = new Dian(cutP10, cutP8);
                    Dian arcPoint2 = arcMid2.AddXiangL(new XiangL(cutP9, arcMid2), cutP9.Juli(arcMid2)).YuanHuDian(cutP10, cutP8);
                    // Pads lie along the beam width widened by D9 at each end, at the upper flange
                    // line and at the lower face, half a pad thickness below in Y. XL5 0 welds
                    // them to the main part and XL5 1 to the beam.
                    Dian upperPadStart = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight - flangeT, 0.5 * beamWidth + D9), beam.ID).XianLXG_X(heightDir, 0.5 * D4 + 0.5 * mainPart.B宽度 + D3).AddY(-0.5 * B4.T);
                    Dian upperPadEnd = VGTekla.DianZhuanH.FromID(new Dian(farX, 0.5 * beamHeight - flangeT, -0.5 * beamWidth - D9), beam.ID).XianLXG_X(heightDir, 0.5 * D4 + 0.5 * mainPart.B宽度 + D3).AddY(-0.5 * B4.T);
                    int upperPadId = CJID.Liang(upperPadStart, upperPadEnd, B4, WeiZhi.PingMWZ.P0, WeiZhi.XuanZWZ.D90, WeiZhi.ShenDWZ.L0);
                    if (XL5 == 0)
                    {
                        CJID.HanF1(mainPart.ID, upperPadId);
                    }
                    if (XL5 == 1)
                    {
                        CJID.HanF1(beam.ID, upperPadId);
                    }
                    Dian lowerPadStart = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight, 0.5 * beamWidth + D9), beam.ID).XianLXG_X(heightDir, 0.5 * D4 + 0.5 * mainPart.B宽度 + D3).AddY(-0.5 * B4.T);
                    Dian lowerPadEnd = VGTekla.DianZhuanH.FromID(new Dian(farX, -0.5 * beamHeight, -0.5 * beamWidth - D9), beam.ID).XianLXG_X(heightDir, 0.5 * D4 + 0.5 * mainPart.B宽度 + D3).AddY(-0.5 * B4.T);
                    int lowerPadId = CJID.Liang(lowerPadStart, lowerPadEnd, B4, WeiZhi.PingMWZ.P0, WeiZhi.XuanZWZ.D90, WeiZhi.ShenDWZ.L0);
                    if (XL5 == 0)
                    {
                        CJID.HanF1(mainPart.ID, lowerPadId);
                    }
                    if (XL5 == 1)
                    {
                        CJID.HanF1(beam.ID, lowerPadId);
                    }
                    // Points are added in order around the profile, so the cut outline is closed
                    // from cutP13 back to cutP0. The arc points carry 4 as the third extra
                    // argument.
                    MDian cutContour = new MDian();
                    cutContour.Add1(cutP0);
                    cutContour.Add1(cutP1);
                    cutContour.Add1(cutP2);
                    cutContour.Add1(cutP3);
                    cutContour.Add1(cutP4);
                    cutContour.Add1(arcPoint1, 0, 0, 4);
                    cutContour.Add1(cutP6);
                    cutContour.Add1(cutP10);
                    cutContour.Add1(arcPoint2, 0, 0, 4);
                    cutContour.Add1(cutP8);
                    cutContour.Add1(cutP7);
                    cutContour.Add1(cutP11);
                    cutContour.Add1(cutP12);
                    cutContour.Add1(cutP13);
                    // Depth is twice the beam width plus the larger Z extent. For example, width
                    // 200 and extents 180 and 190 give 590.
                    double lowerDepth = VGTekla.shuxue.Abs(lowerStart.Z - lowerEnd.Z);
                    double upperDepth = VGTekla.shuxue.Abs(upperStart.Z - upperEnd.Z);
                    double cutDepth = VGTekla.shuxue.Max(lowerDepth, upperDepth);
                    CJID.DuoBX_Cut(beam.ID, cutContour, 2 * beam.B宽度 + cutDepth);
                }
                // The first alignment object is deleted and alignId reset before the new alignment
                // at cutRef. A later failure then does not delete it twice.
                Caozuo.DelID(alignId);
                alignId = 0;
                CJID.DuiQ_3Dian(beam.ID, cutRef, cutRef.AddY(100), cutRef.AddZ(100));
                // Bolts are added only for XL3 0.
                if (XL3 == 0)
                {
                    Dian boltRef1 = coverInner1.XianLXG_X(heightDirXZ, stiffNear.X);
                    Dian boltRef2 = coverInner1.XianLXG_X(heightDirXZ, stiffFar.X);
                    // Stiffener bolt line at boltCenterOffset below the beam's upper local Y,
                    // taken on the plane through stiffBase. The cover bolt points use the same
                    // height from coverInner1.
                    Dian stiffBoltLine = stiffBase.JDPlaneID_Y(webDirYZ, beam.ID, 0.5 * beamHeight - boltCenterOffset);
                    Dian stiffBolt1 = stiffBoltLine.XianLXG_X(heightDirXZ, stiffNear.X);
                    Dian stiffBolt2 = stiffBoltLine.XianLXG_X(heightDirXZ, stiffFar.X);
                    Dian coverBolt1 = boltRef1.JDPlaneID_Y(webDirYZ, beam.ID, 0.5 * beamHeight - boltCenterOffset);
                    Dian coverBolt1End = coverBolt1.AddXiangL(heightDirXZ, 300);
                    Dian coverBolt2 = boltRef2.JDPlaneID_Y(webDirYZ, beam.ID, 0.5 * beamHeight - boltCenterOffset);
                    Dian coverBolt2End = coverBolt2.AddXiangL(heightDirXZ, -300);
                    // The angle between the 300-long cover bolt direction and heightDir. It is
                    // negated when heightDir points to negative Y, so the sign tracks the
                    // direction.
                    double boltAngle = new XiangL(coverBolt1, coverBolt1End).JD(heightDir);
                    if (heightDir.Y < 0)
                    {
                        boltAngle = -boltAngle;
                    }
                    ZuoBX boltCs = new ZuoBX(new Dian(), heightDir, webDir);
                    // Points are converted into boltCs before DaoZuoBX makes it active, so they
                    // are read in the earlier system.
                    Dian localCoverBolt1 = VGTekla.DianZhuanH.ToZBX(coverBolt1, boltCs);
                    Dian localCoverBolt1End = VGTekla.DianZhuanH.ToZBX(coverBolt1End, boltCs);
                    Dian localCoverBolt2 = VGTekla.DianZhuanH.ToZBX(coverBolt2, boltCs);
                    Dian localCoverBolt2End = VGTekla.DianZhuanH.ToZBX(coverBolt2End, boltCs);
                    Dian localStiffBolt1 = VGTekla.DianZhuanH.ToZBX(stiffBolt1, boltCs);
                    Dian localStiffBolt2 = VGTekla.DianZhuanH.ToZBX(stiffBolt2, boltCs);
                    SheZhiZuoBX.DaoZuoBX(boltCs);
                    // XL9 0 adds straight groups on the stiffener line, with start and end swapped
                    // for the second group. Other values add angled groups from the cover points
                    // with boltAngle.
                    if (XL9 == 0)
                    {
                        CJID.LuoS_ZenL(boltParts1, localStiffBolt1, localStiffBolt2, LuoS1, WeiZhi.XuanZWZ.D0);
                        CJID.LuoS_ZenL(boltParts2, localStiffBolt2, localStiffBolt1, LuoS1, WeiZhi.XuanZWZ.D0);
                    }
                    else
                    {
                        CJID.LuoS_JD_ZenL(boltParts1, localCoverBolt1, localCoverBolt1End, boltAngle, LuoS1, WeiZhi.XuanZWZ.D0);
                        CJID.LuoS_JD_ZenL(boltParts2, localCoverBolt2, localCoverBolt2End, boltAngle, LuoS1, WeiZhi.XuanZWZ.D0);
                    }
                }
                // Restores the saved model system on success. Without this the last set system,
                // boltCs or workCs, would stay active.
                SheZhiZuoBX.GuiHuanMoxingZBX(modelCs);
            }
            catch (Exception)
            {
                // On failure only the tracked object is deleted. Parts already made stay in the
                // model and the model system is restored.
                if (alignId != 0) Caozuo.DelID(alignId);
                SheZhiZuoBX.GuiHuanMoxingZBX(modelCs);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies each setting from _data and replaces it with a fixed default when IsDefaultValue
        /// reports it unset. A default of 0 (D1, D2, D9, XL1…) therefore means either "unset" or
        /// "explicitly 0". B1, B2, B4, B5, B6, DaoJ1, DaoJ2 and LuoS1 are newly created here on
        /// every call; B7 is only filled.
        /// </summary>
        private void GetValuesFromDialog()
        {
            B1 = new Ban_ShuXing();
            B1.T = _data.B1_T;
            if (IsDefaultValue(B1.T)) B1.T = 12d;
            B1.零件前缀 = _data.B1_PP;
            if (IsDefaultValue(B1.零件前缀)) B1.零件前缀 = "P";
            B1.零件开始编号 = _data.B1_PS;
            if (IsDefaultValue(B1.零件开始编号)) B1.零件开始编号 = 1;
            B1.构件前缀 = _data.B1_AP;
            if (IsDefaultValue(B1.构件前缀)) B1.构件前缀 = "A";
            B1.构件开始编号 = _data.B1_AS;
            if (IsDefaultValue(B1.构件开始编号)) B1.构件开始编号 = 1;
            B1.名称 = _data.B1_Name;
            if (IsDefaultValue(B1.名称)) B1.名称 = "零件板";
            // DaoJ1 and DaoJ2 take one dialog value for both DX and DY, each defaulting to 20.
            // Only Type differs: 1 for DaoJ1 and 2 for DaoJ2.
            DaoJ1 = new DaoJ();
            DaoJ1.DX = _data.DaoJ1_DM;
            if (IsDefaultValue(DaoJ1.DX)) DaoJ1.DX = 20;
            DaoJ1.DY = _data.DaoJ1_DM;
            if (IsDefaultValue(DaoJ1.DY)) DaoJ1.DY = 20;
            DaoJ1.Type = _data.DaoJ1_LX;
            if (IsDefaultValue(DaoJ1.Type)) DaoJ1.Type = 1;
            D1 = _data.D1;
            if (IsDefaultValue(D1)) D1 = 0;
            D2 = _data.D2;
            if (IsDefaultValue(D2)) D2 = 0;
            XL1 = _data.XL1;
            if (IsDefaultValue(XL1)) XL1 = 0;
            XL2 = _data.XL2;
            if (IsDefaultValue(XL2)) XL2 = 0;
            B5 = new VGTekla.Ban_ShuXing();
            B5.T = _data.B5_T;
            if (IsDefaultValue(B5.T)) B5.T = 12d;
            B5.零件前缀 = _data.B5_PP;
            if (IsDefaultValue(B5.零件前缀)) B5.零件前缀 = "P";
            B5.零件开始编号 = _data.B5_PS;
            if (IsDefaultValue(B5.零件开始编号)) B5.零件开始编号 = 1;
            B5.构件前缀 = _data.B5_AP;
            if (IsDefaultValue(B5.构件前缀)) B5.构件前缀 = "A";
            B5.构件开始编号 = _data.B5_AS;
            if (IsDefaultValue(B5.构件开始编号)) B5.构件开始编号 = 1;
            B5.名称 = _data.B5_Name;
            if (IsDefaultValue(B5.名称)) B5.名称 = "零件板";
            XL8 = _data.XL8;
            if (IsDefaultValue(XL8)) XL8 = 0;
            B2 = new VGTekla.Ban_ShuXing();
            B2.T = _data.B2_T;
            if (IsDefaultValue(B2.T)) B2.T = 12d;
            B2.零件前缀 = _data.B2_PP;
            if (IsDefaultValue(B2.零件前缀)) B2.零件前缀 = "P";
            B2.零件开始编号 = _data.B2_PS;
            if (IsDefaultValue(B2.零件开始编号)) B2.零件开始编号 = 1;
            B2.构件前缀 = _data.B2_AP;
            if (IsDefaultValue(B2.构件前缀)) B2.构件前缀 = "A";
            B2.构件开始编号 = _data.B2_AS;
            if (IsDefaultValue(B2.构件开始编号)) B2.构件开始编号 = 1;
            B2.名称 = _data.B2_Name;
            if (IsDefaultValue(B2.名称)) B2.名称 = "零件板";
            D3 = _data.D3;
            // D3 and D4 default to 10, but Run sets D3 to 0 for XL8 0 and 1.
            if (IsDefaultValue(D3)) D3 = 10;
            D4 = _data.D4;
            if (IsDefaultValue(D4)) D4 = 10;
            DaoJ2 = new VGTekla.DaoJ();
            DaoJ2.DX = _data.DaoJ2_DM;
            if (IsDefaultValue(DaoJ2.DX)) DaoJ2.DX = 20;
            DaoJ2.DY = _data.DaoJ2_DM;
            if (IsDefaultValue(DaoJ2.DY)) DaoJ2.DY = 20;
            DaoJ2.Type = _data.DaoJ2_LX;
            if (IsDefaultValue(DaoJ2.Type)) DaoJ2.Type = 2;
            D14 = _data.D14;
            if (IsDefaultValue(D14)) D14 = 30;
            LuoS1 = new ZenLLuoS_ShuXing();
            LuoS1.螺栓标准 = _data.LuoS1_BZ;
            if (IsDefaultValue(LuoS1.螺栓标准)) LuoS1.螺栓标准 = "HS10.9";
            LuoS1.螺栓直径 = _data.LuoS1_D1;
            if (IsDefaultValue(LuoS1.螺栓直径)) LuoS1.螺栓直径 = 20d;
            // 切割长度, 容许误差 and the two 长孔 sizes default to 300, 2, 26 and 40.
            LuoS1.切割长度 = _data.LuoS1_Cut;
            if (IsDefaultValue(LuoS1.切割长度)) LuoS1.切割长度 = 300d;
            LuoS1.容许误差 = _data.LuoS1_JX;
            if (IsDefaultValue(LuoS1.容许误差)) LuoS1.容许误差 = 2d;
            LuoS1.X方向长孔 = _data.LuoS1_CKX;
            if (IsDefaultValue(LuoS1.X方向长孔)) LuoS1.X方向长孔 = 26d;
            LuoS1.Y方向长孔 = _data.LuoS1_CKY;
            if (IsDefaultValue(LuoS1.Y方向长孔)) LuoS1.Y方向长孔 = 40d;
            LuoS1.零件1是否有长孔 = _data.LuoS1_H1;
            if (IsDefaultValue(LuoS1.零件1是否有长孔)) LuoS1.零件1是否有长孔 = 0;
            LuoS1.零件2是否有长孔 = _data.LuoS1_H2;
            if (IsDefaultValue(LuoS1.零件2是否有长孔)) LuoS1.零件2是否有长孔 = 0;
            LuoS1.零件3是否有长孔 = _data.LuoS1_H3;
            if (IsDefaultValue(LuoS1.零件3是否有长孔)) LuoS1.零件3是否有长孔 = 0;
            LuoS1.创建螺栓孔 = _data.LuoS1_K;
            if (IsDefaultValue(LuoS1.创建螺栓孔)) LuoS1.创建螺栓孔 = 1;
            LuoS1.孔类型 = _data.LuoS1_HoleType;
            if (IsDefaultValue(LuoS1.孔类型)) LuoS1.孔类型 = 1;
            LuoS1.槽 = _data.LuoS1_LongType;
            if (IsDefaultValue(LuoS1.槽)) LuoS1.槽 = 2;
            // These margins feed boltWidth and boltHeight in Run. The 50 top margin also offsets
            // LuoS1_DW.
            LuoS1.上边距 = _data.LuoS1_S;
            if (IsDefaultValue(LuoS1.上边距)) LuoS1.上边距 = 50d;
            LuoS1.下边距 = _data.LuoS1_X;
            if (IsDefaultValue(LuoS1.下边距)) LuoS1.下边距 = 45d;
            LuoS1.左边距 = _data.LuoS1_Z;
            if (IsDefaultValue(LuoS1.左边距)) LuoS1.左边距 = 45d;
            LuoS1.右边距 = _data.LuoS1_Y;
            if (IsDefaultValue(LuoS1.右边距)) LuoS1.右边距 = 45d;
            LuoS1.Y方向数量 = _data.LuoS1_SLY;
            if (IsDefaultValue(LuoS1.Y方向数量)) LuoS1.Y方向数量 = 2;
            LuoS1.Y方向间距 = _data.LuoS1_JJY;
            // Spacing values are strings, for example "85" and "80", unlike the numeric counts.
            if (IsDefaultValue(LuoS1.Y方向间距)) LuoS1.Y方向间距 = "85";
            LuoS1.X方向数量 = _data.LuoS1_SLX;
            if (IsDefaultValue(LuoS1.X方向数量)) LuoS1.X方向数量 = 2;
            LuoS1.X方向间距 = _data.LuoS1_JJX;
            if (IsDefaultValue(LuoS1.X方向间距)) LuoS1.X方向间距 = "80";
            LuoS1.排除螺栓 = _data.LuoS1_Del;
            if (IsDefaultValue(LuoS1.排除螺栓)) LuoS1.排除螺栓 = "0";
            XL3 = _data.XL3;
            if (IsDefaultValue(XL3)) XL3 = 0;
            XL9 = _data.XL9;
            if (IsDefaultValue(XL9)) XL9 = 0;
            B6 = new VGTekla.Ban_ShuXing();
            B6.T = _data.B6_T;
            if (IsDefaultValue(B6.T)) B6.T = 12d;
            B6.零件前缀 = _data.B6_PP;
            if (IsDefaultValue(B6.零件前缀)) B6.零件前缀 = "P";
            B6.零件开始编号 = _data.B6_PS;
            if (IsDefaultValue(B6.零件开始编号)) B6.零件开始编号 = 1;
            B6.构件前缀 = _data.B6_AP;
            if (IsDefaultValue(B6.构件前缀)) B6.构件前缀 = "A";
            B6.构件开始编号 = _data.B6_AS;
            if (IsDefaultValue(B6.构件开始编号)) B6.构件开始编号 = 1;
            B6.名称 = _data.B6_Name;
            if (IsDefaultValue(B6.名称)) B6.名称 = "零件板";
            XL11 = _data.XL11;
            if (IsDefaultValue(XL11)) XL11 = 0;
            B4 = new VGTekla.Ban_ShuXing();
            B4.T = _data.B4_T;
            if (IsDefaultValue(B4.T)) B4.T = 4d;
            B4.零件前缀 = _data.B4_PP;
            if (IsDefaultValue(B4.零件前缀)) B4.零件前缀 = "P";
            B4.零件开始编号 = _data.B4_PS;
            if (IsDefaultValue(B4.零件开始编号)) B4.零件开始编号 = 1;
            B4.构件前缀 = _data.B4_AP;
            if (IsDefaultValue(B4.构件前缀)) B4.构件前缀 = "A";
            B4.构件开始编号 = _data.B4_AS;
            if (IsDefaultValue(B4.构件开始编号)) B4.构件开始编号 = 1;
            B4.名称 = _data.B4_Name;
            if (IsDefaultValue(B4.名称)) B4.名称 = "垫板";
            // Only the B4 pads get a B value, defaulting to 40. They are created with CJID.Liang
            // rather than from a contour.
            B4.B = _data.B4_B;
            if (IsDefaultValue(B4.B)) B4.B = 40;
            XL5 = _data.XL5;
            if (IsDefaultValue(XL5)) XL5 = 0;
            D9 = _data.D9;
            if (IsDefaultValue(D9)) D9 = 0;
            D10 = _data.D10;
            if (IsDefaultValue(D10)) D10 = 2d;
            D11 = _data.D11;
            if (IsDefaultValue(D11)) D11 = 45d;
            D12 = _data.D12;
            if (IsDefaultValue(D12)) D12 = 30d;
            // Run later subtracts D4 from this, so the default 9 becomes -1 before any XL10 reset.
            D13 = _data.D13;
            if (IsDefaultValue(D13)) D13 = 9;
            XL10 = _data.XL10;
            if (IsDefaultValue(XL10)) XL10 = 0;
            // B7 must already exist here. Run creates it and sets its thickness before calling
            // this method.
            B7.零件前缀 = _data.B7_PP;
            if (IsDefaultValue(B7.零件前缀)) B7.零件前缀 = "P";
            B7.零件开始编号 = _data.B7_PS;
            if (IsDefaultValue(B7.零件开始编号)) B7.零件开始编号 = 1;
            B7.构件前缀 = _data.B7_AP;
            if (IsDefaultValue(B7.构件前缀)) B7.构件前缀 = "A";
            B7.构件开始编号 = _data.B7_AS;
            if (IsDefaultValue(B7.构件开始编号)) B7.构件开始编号 = 1;
            B7.名称 = _data.B7_Name;
            if (IsDefaultValue(B7.名称)) B7.名称 = "零件板";
        }
    }
}
