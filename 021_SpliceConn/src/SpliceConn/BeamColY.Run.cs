/*
 * Builds connection parts between the primary member and the first secondary beam: Run reads
 * section sizes and materials from both, fills unset plate thicknesses and materials from them,
 * and then derives reference points and vectors from the two members' geometry. It switches the
 * work plane several times, first to a plane built from the primary's axes, then to the
 * secondary's coordinate system and finally to the primary's, and each block of point arithmetic
 * is valid only in the plane current at that moment. Numeric options such as ZH30, ZH38, ZH39,
 * ZH40 and ZH41F, together with the section code czh, choose which plates, stiffeners, bolt
 * groups, holes and cuts are inserted. Each new part is welded or bolted to one of the members. An
 * exception anywhere restores the entry work plane, shows a message and makes Run return false.
 */
using System;
using System.Collections;
using Tekla.Structures.Plugins;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Point = Tekla.Structures.Geometry3d.Point;
using Position = Tekla.Structures.Model.Position;
using Model = Tekla.Structures.Model.Model;
using Vector = Tekla.Structures.Geometry3d.Vector;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SpliceConn
{
    public partial class BeamColY : ConnectionBase
    {
        /// <summary>
        /// Everything below runs inside one try block. A failure at any step, such as a failed
        /// cast, a too-short intersection list or a rejected profile, skips all later steps and
        /// goes straight to the catch. The method then returns false instead of true.
        /// </summary>
        public override bool Run()
        {
            // Captured before any plane change so the catch block can put it back. transform0
            // further down reads the same plane again, and nothing changes the plane between the
            // two reads.
            TransformationPlane planeBeforeRun = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
            try
            {
                double h = 0;
                double B = 0;
                double tw = 0;
                double tf = 0;
                string czh = "";
                string material = "";
                // GetValuesFromH fills h, B, tw, tf, material and czh by reference from the
                // primary. czh later picks among the "Z", "M" and "I" plate branches, and any
                // other value skips all three.
                GetValuesFromH(ref h, ref B, ref tw, ref tf, ref material, ref czh, _model.SelectModelObject(Primary) as Part);
                this.Plate11Width = _data.Plate11Width;
                // A zero B takes the value of h, so the ±0.5*B extents used for the primary-side
                // plates get a width. For example, h = 300 with B = 0 gives B = 300.
                if (B == 0)
                {
                    B = h;
                }

                double h1 = 0;
                double B1 = 0;
                double tw1 = 0;
                double tf1 = 0;
                double H = 0;
                double B2 = 0;
                string czh1 = "";
                string material1 = "";
                // Only Secondaries[0] is read in this method. Its values land in the variables
                // ending in 1, which size the secondary-side parts, while the unsuffixed values
                // from the primary size the primary-side plates.
                GetValuesFromH(ref h1, ref B1, ref tw1, ref tf1, ref material1, ref czh1, _model.SelectModelObject(Secondaries[0]) as Part);          //Secondaries方法用于节点中各个次梁的参数识别
                this.Plate04Width = _data.Plate04Width;
                // czh2 starts as "A" and is then filled from the secondary's PROFILE report
                // property. The result is written to ClassLibrary6.UUA.ZH10CC, which nothing else
                // in this method reads.
                string czh2 = "A";
                (_model.SelectModelObject(Secondaries[0]) as Part).GetReportProperty("PROFILE", ref czh2);
                ClassLibrary6.UUA.ZH10CC = czh2;
                // The secondary's two end points and the primary's end point are read in the
                // current plane and then converted to global coordinates. This lets the side test
                // below compare all three in one system.
                Point pubstart = (_model.SelectModelObject(Secondaries[0]) as Beam).StartPoint;    //记录次座位坐标
                Point pubend = (_model.SelectModelObject(Secondaries[0]) as Beam).EndPoint;
                Point mobstart = (_model.SelectModelObject(Primary) as Beam).EndPoint;            //记录主座位坐标
                TransformationPlane transform0 = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();      //记录当前坐标系的原则，方便后面使用
                pubstart = transform0.TransformationMatrixToGlobal.Transform(pubstart);
                pubend = transform0.TransformationMatrixToGlobal.Transform(pubend);
                mobstart = transform0.TransformationMatrixToGlobal.Transform(mobstart);
                // puc is the secondary's midpoint. With ends at (0,0,0) and (6000,0,0) it is
                // (3000,0,0).
                Point puc = new Point(0.5 * pubstart.X + 0.5 * pubend.X, 0.5 * pubstart.Y + 0.5 * pubend.Y, 0.5 * pubstart.Z + 0.5 * pubend.Z);//记录次梁中点
                double ldbstx = Math.Abs(pubstart.X - pubend.X);//次梁在X方向的长度
                double ldbsty = Math.Abs(pubstart.Y - pubend.Y);//次梁在Y方向的长度
                bool zl = false;
                // zl records on which side of the primary's end point the secondary's midpoint
                // lies, measured along the secondary's dominant horizontal direction. With the
                // ends above and a primary end at X = 0, ldbstx = 6000 ≥ ldbsty = 0 and puc.X =
                // 3000 > 0, so zl is true. For a secondary running mostly along Y the Y
                // coordinates decide instead. zl later chooses which of the two end-plate outlines
                // is built.
                if ((ldbstx >= ldbsty && puc.X > mobstart.X) || (ldbsty >= ldbstx && puc.Y > mobstart.Y))
                {
                    zl = true;
                }
                // A Plate04Width of 220 sets Plate8Mat to the primary's material before the
                // default filling below. Plate8 then takes that material even if Plate8Mat already
                // held another value.
                if (Plate04Width == 220)//若取用这个尺寸的垫板
                {
                    Plate8Mat = material;
                }
                // A Plate04Width of 110 calls UseDefaultValues before any parameter below is
                // tested with IsDefaultValue. The tests that follow therefore see whatever that
                // call leaves behind.
                if (Plate04Width == 110)
                {
                    UseDefaultValues();
                }
                // Yb rounds the secondary flange thickness up to an even value: tf1 = 13 gives 14,
                // and tf1 = 12 stays 12. Yb becomes the default thickness for most of the
                // flange-related plates below.
                double Yb = tf1;//次梁翼缘板厚度
                if (tf1 % 2 != 0)//次梁的翼缘板厚度在使用前必须为偶数
                {
                    Yb = tf1 + 1;
                }
                //只有当前用户界面中不出现任何参数的时候才会计算出参数值，否则用的是用户自己设定的值
                if (IsDefaultValue(Plate11Prof) && ZH38 == 0) Plate11Prof = Yb;
                // While Plate11Prof is still at its default, ZH38 = 0 gives it Yb, and ZH38 = 1 or
                // 2 give 6. Any other ZH38 leaves it at the default value.
                if (IsDefaultValue(Plate11Prof) && ZH38 == 1) Plate11Prof = 6;
                if (IsDefaultValue(Plate11Prof) && ZH38 == 2) Plate11Prof = 6;
                // ----------计 算 其 余 材 料 信 息 ---------------
                if (IsDefaultValue(Plate1Mat)) Plate1Mat = material;
                // Unset materials are filled from one of the two members. Plate1 to Plate8,
                // Plate19 and BeamP3 take the primary's material. Plate11, Plate17, Plate10,
                // BeamP1 and BeamP4 take the secondary's material1.
                if (IsDefaultValue(Plate2Mat)) Plate2Mat = material;
                if (IsDefaultValue(Plate3Mat)) Plate3Mat = material;
                if (IsDefaultValue(Plate4Mat)) Plate4Mat = material;
                if (IsDefaultValue(Plate5Mat)) Plate5Mat = material;
                if (IsDefaultValue(Plate6Mat)) Plate6Mat = material;
                if (IsDefaultValue(Plate7Mat)) Plate7Mat = material;
                if (IsDefaultValue(Plate8Mat)) Plate8Mat = material;
                if (IsDefaultValue(Plate11Mat)) Plate11Mat = material1;
                if (IsDefaultValue(Plate17Mat)) Plate17Mat = material1;
                if (IsDefaultValue(Plate19Mat)) Plate19Mat = material;
                if (IsDefaultValue(BeamP1Mat)) BeamP1Mat = material1;
                if (IsDefaultValue(BeamP4Mat)) BeamP4Mat = material1;
                if (IsDefaultValue(BeamP3Mat)) BeamP3Mat = material;
                // Plate17Prof defaults to the secondary web thickness rounded up to even: tw1 = 9
                // gives 9 + 1 = 10, and tw1 = 8 gives 8.
                if (IsDefaultValue(Plate17Prof)) Plate17Prof = tw1 + tw1 % 2;
                if (IsDefaultValue(Plate2Prof)) Plate2Prof = Yb;
                if (IsDefaultValue(Plate3Prof)) Plate3Prof = Yb;
                if (IsDefaultValue(Plate4Prof)) Plate4Prof = Yb;
                if (IsDefaultValue(Plate5Prof)) Plate5Prof = Yb;
                if (IsDefaultValue(Plate6Prof)) Plate6Prof = Yb;
                if (IsDefaultValue(Plate7Prof)) Plate7Prof = Yb;
                // BeamP4T and BeamP4B default to Yb and B1, so the BeamP4 plate takes the
                // secondary's even flange thickness and its width unless the user sets them.
                if (IsDefaultValue(BeamP4T)) BeamP4T = Yb;
                if (IsDefaultValue(BeamP4B)) BeamP4B = B1;
                if (IsDefaultValue(Plate10Mat)) Plate10Mat = material1;
                // ZH43 defaults to ZH35. ZH43 later offsets the end-plate reference point p60a
                // along v432.
                if (IsDefaultValue(ZH43)) ZH43 = ZH35;
                // ZH7 is reassigned in this method, so it is reloaded from _data before the
                // default test. That way the test sees the user's entry rather than a value
                // computed earlier.
                ZH7 = _data.ZH7;
                // The default ZH7 is half of whatever height is left after the bolt span. With h1
                // = 400 and GetBoltB returning 200 it is 0.5*400 - 0.5*200 = 100, which centres a
                // 200 span in a 400 depth.
                if (IsDefaultValue(ZH7)) ZH7 = 0.5 * h1 - 0.5 * this.GetBoltB(this.Bolt1NumY, this.Bolt1DisY);

                // The ZH2 rules run in order, so the last one that matches wins. ZH30 0 to 2 take
                // _data.ZH2, or 15 when unset, and ZH30 3 or 4 force 0. ZH39 = 0 then overrides
                // either result with ZH1. For example, ZH30 = 1 with ZH39 = 0 ends with ZH2 equal
                // to ZH1.
                if (ZH30 == 0 || ZH30 == 1 || ZH30 == 2)
                {
                    ZH2 = _data.ZH2;
                    if (IsDefaultValue(ZH2)) ZH2 = 15;
                }
                if (ZH30 == 3 || ZH30 == 4)
                {
                    ZH2 = 0;
                }
                // For ZH30 0 and 3, ZH16 is zeroed. This removes the ZH16 offsets used later for
                // p46cv, p14, the Plate7/Plate4/Plate5 positions and the arc-point chamfers of
                // cut2.
                if (ZH30 == 0 || ZH30 == 3)
                {
                    ZH16 = 0;
                }
                if (ZH39 == 0)
                {
                    ZH2 = ZH1;
                }
                // ux is the primary's local X, negated when its Y component is negative. uy is its
                // local Y, negated when its X component is negative. For a primary rotated TOP or
                // BELOW, uy is first replaced by AxisX × AxisY of the primary.
                Vector ux = ((_model.SelectModelObject(Primary) as Beam).GetCoordinateSystem()).AxisX;//获取主梁局部坐标系的X轴矢量
                if (ux.Y < 0) { ux = -1 * ux; }
                Vector uy = (_model.SelectModelObject(Primary) as Beam).GetCoordinateSystem().AxisY;//获取主梁局部坐标系的Y轴矢量
                if (((_model.SelectModelObject(Primary) as Beam).Position.Rotation == Position.RotationEnum.TOP || (_model.SelectModelObject(Primary) as Beam).Position.Rotation == Position.RotationEnum.BELOW))
                {
                    uy = (_model.SelectModelObject(Primary) as Beam).GetCoordinateSystem().AxisX.Cross((_model.SelectModelObject(Primary) as Beam).GetCoordinateSystem().AxisY);
                }
                if (uy.X < 0) { uy = -1 * uy; }
                Vector uz = uy.Cross(ux);
                TransformationPlane tran = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();//记录当前坐标系
                // The new work plane has its origin at (0,0,0), its X axis along uy and its Y axis
                // along ux. That is why uy, ux and uz are reset right after to (1000,0,0),
                // (0,1000,0) and (0,0,1000): these are the same directions expressed in the new
                // plane. All point arithmetic up to the next plane switch uses these local axes.
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(
                    new TransformationPlane(
                    new Tekla.Structures.Geometry3d.CoordinateSystem
                    (
                        new Point(0, 0, 0),
                        uy,
                        ux
                    )));
                uy = new Vector(1000, 0, 0);//这条和下面两条语句针对所建的新局部坐标系赋予各坐标轴上的矢量
                ux = new Vector(0, 1000, 0);
                uz = new Vector(0, 0, 1000);
                // The secondary's end points are read again after the plane switch, so they are
                // now in the new local coordinates. The global copies taken earlier serve only the
                // zl test.
                Point pubs = (_model.SelectModelObject(Secondaries[0]) as Beam).StartPoint;
                Point pube = (_model.SelectModelObject(Secondaries[0]) as Beam).EndPoint;
                Vector v1 = new Vector(
                    pube.X - pubs.X,
                    pube.Y - pubs.Y,
                    pube.Z - pubs.Z);
                // v1 is oriented so its X component is not negative. For ends with X = 500 at the
                // start and X = 100 at the end, start minus end is used, which gives X = +400.
                if (pubs.X > pube.X)
                {
                    v1 = new Vector(
                    pubs.X - pube.X,
                    pubs.Y - pube.Y,
                    pubs.Z - pube.Z);
                }
                // uy0 is the secondary's local Y, negated when its Y component is negative. It is
                // the direction passed to PTjdPart in the probes below.
                Vector uy0 = (_model.SelectModelObject(Secondaries[0]) as Beam).GetCoordinateSystem().AxisY;
                if (uy0.Y < 0) { uy0 = -1 * uy0; }
                // p5 anchors the end-fitting plane: (ZH1,0,0) normally, and (0, 0.5*h1, 0) for
                // ZH30 3 or 4. The plane is spanned by local Y and Z, so only the X value counts,
                // and the secondary is fitted at X = ZH1 or at X = 0.
                Point p5 = new Point(ZH1, 0, 0);
                if (ZH30 == 3 || ZH30 == 4)
                {
                    p5 = new Point(0, 0.5 * h1, 0);
                }

                // The fitting's Father is Secondaries[0]. Its plane passes through p5 and is
                // spanned by ux and uz, which are local Y and Z after the reset above.
                Fitting cut = new Fitting();                                                 //定义一个裁剪体，使次梁端部与主梁界面相吻合
                cut.Plane = new Plane();
                cut.Plane.Origin = p5;
                cut.Plane.AxisX = ux;
                cut.Plane.AxisY = uz;
                cut.Father = _model.SelectModelObject(Secondaries[0]) as Beam;
                cut.Insert();
                // uzw0 = v1 × uy0 is perpendicular to both the secondary's direction and its Y
                // axis. It is the sideways direction for every half-width offset further down,
                // including 0.5*BeamP4B, 0.5*B1 and jd1.
                Vector uzw0 = v1.Cross(uy0);//次梁的z轴矢量

                // p3 is the FromPart result for a local point at Z = 2*tw1. PTjdPlane is then
                // given p3, v1 and three points that all lie on local X = 0. The same three-point
                // plane, or its copies at X = ZH1, ZH2 and ZHF1, recurs throughout the method.
                Point p3 = FromPart(new Point(0, 0, 2 * tw1), Secondaries[0]);               //通过FromPart方法变相获取次梁上的边缘点坐标
                Point p3g = PTjdPlane(p3, v1, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                // p42 and p43 are two probe points 10 apart along v1, at ZH36 + ZH35 + ZH37 + 80
                // and + 90 from p3g. With ZH36 = 50, ZH35 = 100 and ZH37 = 20 they sit at 250 and
                // 260.
                Point p42 = PTaddVector(p3g, v1, ZH36 + ZH35 + ZH37 + 80);
                Point p43 = PTaddVector(p3g, v1, ZH36 + ZH35 + ZH37 + 90);
                // Each PTjdPart call returns a list of points found along uy0 on the secondary.
                // non1 is read at 0 and at Count-1, so it needs at least one point. non2 is read
                // at 0, 1, Count-2 and Count-1, so it needs at least two. A shorter list throws
                // ArgumentOutOfRangeException and ends Run through the catch.
                ArrayList non1 = PTjdPart(p42, uy0, _model.SelectModelObject(Secondaries[0]) as Part);
                ArrayList non2 = PTjdPart(p43, uy0, _model.SelectModelObject(Secondaries[0]) as Part);
                Point p42a = non1[non1.Count - 1] as Point;
                Point p43a = non2[non2.Count - 1] as Point;
                Point p43b = non2[non2.Count - 2] as Point;
                Point p42b = non1[0] as Point;
                Point p43c = non2[0] as Point;
                Point p43d = non2[1] as Point;
                // v432 is built from the last entries of the two probe lists and v432b from the
                // first entries. The outlines on the p5g side are drawn along v432, and those on
                // the p5i side along v432b.
                Vector v432 = new Vector(p43a.X - p42a.X, p43a.Y - p42a.Y, p43a.Z - p42a.Z);//计算两者间的矢量关系
                Vector v432b = new Vector(p43c.X - p42b.X, p43c.Y - p42b.Y, p43c.Z - p42b.Z);

                // p47 repeats the probe from local Z = 0, placed 200 along v1. non4's last entry
                // becomes p5g, the base of the end plates on the v432 side. Its first entry
                // becomes p5i, the base of the supports on the v432b side.
                Point p47 = FromPart(new Point(0, 0, 0), Secondaries[0]);
                Point p47f = PTjdPlane(p47, v1, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Point p48 = PTaddVector(p47f, v1, 200);
                ArrayList non4 = PTjdPart(p48, uy0, _model.SelectModelObject(Secondaries[0]) as Part);
                Point p5g = non4[non4.Count - 1] as Point;
                Point p5i = non4[0] as Point;
                // p5d, p5c, p5f and p5h carry probe hits along v432 or v432b to X = 0. vab runs
                // from p5d to p5f, the direction between the two sides, and it sets the end-plate
                // height direction below.
                Point p5d = PTjdPlane(p43a, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Point p5c = PTjdPlane(p43b, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Point p5f = PTjdPlane(p43c, v432b, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Point p5h = PTjdPlane(p43d, v432b, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Vector vab = new Vector(p5f.X - p5d.X, p5f.Y - p5d.Y, p5f.Z - p5d.Z);
                // v11 is v1 with its Y component dropped, so end plates laid out along v11 stay
                // level with the local X-Z plane.
                Vector v11 = new Vector(v1.X, 0, v1.Z);
                //================================================焊接钢板设置编号预置参数=========================================
                Chamfer chP3B3 = new Chamfer(ZH41, ZH41, Chamfer.ChamferTypeEnum.CHAMFER_ARC);
                // chP3B3 has radius ZH41 on both legs. ZH41A = 0 removes the chamfer, 1 makes it a
                // straight cut, and any other value keeps the arc it was built with.
                if (ZH41A == 0)                                  //判断采用的倒角形式
                {
                    chP3B3.Type = Chamfer.ChamferTypeEnum.CHAMFER_NONE;
                }
                if (ZH41A == 1)
                {
                    chP3B3.Type = Chamfer.ChamferTypeEnum.CHAMFER_LINE;
                }

                // p46z is p5i carried along v432b to X = 0. p46cv adds ZH16 along vab, and p46
                // adds ZH35 along v432b. The supports below are built from p46 and p46cv.
                Point p46z = PTjdPlane(p5i, v432b, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                Point p46cv = PTaddVector(p46z, vab, ZH16);
                Point p46 = PTaddVector(p46z, v432b, ZH35);
                Identifier plate17 = null;
                // Supports for ZH30 1 or 4 come in two forms chosen by ZH41F. With 0, the BeamP4
                // plate starts at a point p44 set off from p46 by BeamP4T at a computed angle.
                // With 1, it starts at p46 itself and runs along p46 - p46cv. Any other ZH41F
                // builds neither.
                if (ZH30 == 1 || ZH30 == 4)
                {
                    if (ZH41F == 0)
                    {
                        double dis1 = Tekla.Structures.Geometry3d.Distance.PointToPoint(p46cv, p46);
                        // Acos needs BeamP4T ≤ dis1; otherwise it returns NaN and every point
                        // built from p44 becomes NaN. Example: BeamP4T = 20 and dis1 = 40 give
                        // π/3, and |Δy/x| = 1 gives π/4. Then sinangle2 = π - π/4 - π/3 = 75°, so
                        // p44 = p46 + (20·cos75°, -20·sin75°) ≈ p46 + (5.18, -19.32).
                        double sinangle = Math.Acos(BeamP4T / dis1);
                        double tanangle = Math.Atan(Math.Abs((p46cv.Y - p46.Y) / p46.X));
                        double sinangle2 = Math.PI - tanangle - sinangle;//获取角度
                        Point p44 = new Point(p46.X + BeamP4T * Math.Cos(sinangle2), p46.Y - BeamP4T * Math.Sin(sinangle2), p46.Z);
                        Vector v444 = new Vector(p44.X - p46cv.X, p44.Y - p46cv.Y, p44.Z - p46cv.Z);
                        // p41 and p4 are p44 set off by ±0.5*BeamP4B along uzw0, so BeamP4B = 200
                        // gives a 200-wide outline centred on p44. p41a and p4a carry them along
                        // v444 to X = ZH1, the fitted end of the secondary, closing the four-point
                        // outline.
                        Point p41 = PTaddVector(p44, uzw0, 0.5 * BeamP4B);
                        Point p4 = PTaddVector(p44, uzw0, -0.5 * BeamP4B);
                        Point p41a = PTjdPlane(p41, v444, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                        Point p4a = PTjdPlane(p4, v444, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                        ArrayList P3B3 = new ArrayList();
                        P3B3.Add(new ContourPoint(p41a, null));
                        P3B3.Add(new ContourPoint(p41, null));
                        P3B3.Add(new ContourPoint(p4, null));
                        P3B3.Add(new ContourPoint(p4a, null));
                        // Every secondary-side plate in this branch is created with assembly
                        // prefix "SJ" and start number 1. This one uses depth FRONT.
                        Identifier p10B3 = CreatePlate(P3B3, this.BeamP4PartPre, this.BeamP4PartSta, "SJ", 1, this.BeamP4Name, "PL" + this.BeamP4T, this.BeamP4Mat, Position.DepthEnum.FRONT);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(p10B3) as Part);//创建该钢板与次梁的焊缝
                        // p44u is the same vector as v444. P12 and P11a carry p46 and p46z to X =
                        // ZHF1, which gives the triangle P11a, P12, p46 for the Plate17 rib, with
                        // chP3B3 on the two corners at X = ZHF1.
                        Vector p44u = new Vector(p44.X - p46cv.X, p44.Y - p46cv.Y, p44.Z - p46cv.Z);
                        Vector p44u1 = uzw0.Cross(p44u);
                        Point P12 = PTjdPlane(p46, p44u, new Point(ZHF1, 0, 0), new Point(ZHF1, 100, 0), new Point(ZHF1, 0, 100));
                        Point P11a = PTjdPlane(p46z, v432b, new Point(ZHF1, 0, 0), new Point(ZHF1, 100, 0), new Point(ZHF1, 0, 100));
                        ArrayList p17n7 = new ArrayList();
                        p17n7.Add(new ContourPoint(P11a, chP3B3));
                        p17n7.Add(new ContourPoint(P12, chP3B3));
                        p17n7.Add(new ContourPoint(p46, null));
                        // Plate17 uses MIDDLE depth, so its thickness Plate17Prof is centred on
                        // the triangle's plane.
                        Identifier plate17a = CreatePlate(p17n7, this.Plate17PartPre, this.Plate17PartSta, "SJ", 1, this.Plate17Name, "PL" + this.Plate17Prof, this.Plate17Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate17a) as Part);
                        Identifier plate11a = null;
                        Identifier plate11b = null;
                        // PB28p runs across the BeamP4 plate end from p4a to p41a, and PB28z is
                        // its midpoint. Both Plate11 layouts below are measured from these.
                        Vector PB28p = new Vector(p41a.X - p4a.X, p41a.Y - p4a.Y, p41a.Z - p4a.Z);
                        Point PB28z = new Point(0.5 * (p41a.X + p4a.X), 0.5 * (p41a.Y + p4a.Y), 0.5 * (p41a.Z + p4a.Z));
                        // ZH38 = 0 builds two five-point Plate11 outlines, one off each end of
                        // PB28p. With ZH24 = 30, ZH22 = 100, ZH23 = 20 and ZH25 = 10, the left
                        // outline runs in (PB28p, v444) amounts (0,0) → (30,0) → (30,80) →
                        // (20,100) → (0,100), a strip with one clipped corner. The right outline
                        // mirrors it with negated PB28p amounts and depth BEHIND instead of FRONT.
                        if (ZH38 == 0)
                        {
                            //创建左悬挑翼缘板
                            ArrayList unconnect = new ArrayList();
                            Point Con1 = PTaddVector(p41a, PB28p, ZH24);
                            Point Con2 = PTaddVector(Con1, v444, ZH22 - ZH23);
                            Point Con3 = PTaddVector(p41a, v444, ZH22);
                            Point Con4 = PTaddVector(Con3, PB28p, ZH24 - ZH25);
                            unconnect.Add(new ContourPoint(p41a, null));
                            unconnect.Add(new ContourPoint(Con1, null));
                            unconnect.Add(new ContourPoint(Con2, null));
                            unconnect.Add(new ContourPoint(Con4, null));
                            unconnect.Add(new ContourPoint(Con3, null));
                            plate11a = CreatePlate(unconnect, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11a) as Part);
                            //创建右悬挑翼缘板
                            ArrayList unconnect1 = new ArrayList();
                            Point Uncon1 = PTaddVector(p4a, PB28p, -ZH24);
                            Point Uncon2 = PTaddVector(Uncon1, v444, ZH22 - ZH23);
                            Point Uncon3 = PTaddVector(p4a, v444, ZH22);
                            Point Uncon4 = PTaddVector(Uncon3, PB28p, -ZH24 + ZH25);
                            unconnect1.Add(new ContourPoint(p4a, null));
                            unconnect1.Add(new ContourPoint(Uncon1, null));
                            unconnect1.Add(new ContourPoint(Uncon2, null));
                            unconnect1.Add(new ContourPoint(Uncon4, null));
                            unconnect1.Add(new ContourPoint(Uncon3, null));
                            plate11b = CreatePlate(unconnect1, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11b) as Part);
                        }
                        // ZH38 = 1 builds one six-point Plate11 outline centred on PB28z. With
                        // ZHX26 = 200, ZHX27 = 30, ZHX28 = 100 and ZHX29 = 20, the corners in
                        // (PB28p, v444) amounts are (100,0), (100,80), (70,100), (-70,100),
                        // (-100,80) and (-100,0), so both far corners taper.
                        if (ZH38 == 1)
                        {
                            ArrayList unconnect = new ArrayList();
                            Point Unconnectx1 = PTaddVector(PB28z, PB28p, 0.5 * ZHX26);
                            Point Unconnectx2 = PTaddVector(Unconnectx1, v444, ZHX28 - ZHX29);
                            Point Unconnectx3 = PTaddVector(PB28z, PB28p, -0.5 * ZHX26);
                            Point Unconnectx4 = PTaddVector(Unconnectx3, v444, ZHX28 - ZHX29);
                            Point Unconnectx5 = PTaddVector(PB28z, v444, ZHX28);
                            Point Unconnectx6 = PTaddVector(Unconnectx5, PB28p, 0.5 * ZHX26 - ZHX27);
                            Point Unconnectx7 = PTaddVector(Unconnectx5, PB28p, -0.5 * ZHX26 + ZHX27);
                            unconnect.Add(new ContourPoint(Unconnectx1, null));
                            unconnect.Add(new ContourPoint(Unconnectx2, null));
                            unconnect.Add(new ContourPoint(Unconnectx6, null));
                            unconnect.Add(new ContourPoint(Unconnectx7, null));
                            unconnect.Add(new ContourPoint(Unconnectx4, null));
                            unconnect.Add(new ContourPoint(Unconnectx3, null));
                            Identifier plate11x = CreatePlate(unconnect, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11x) as Part);
                        }
                        // ZH39 = 1 trims the BeamP4 plate, and the Plate11 pair when present, with
                        // the five-point outline P3G3, and adds a BeamP1 plate. The cut direction
                        // v1b lies ZH32 degrees from local Y toward X: ZH32 = 30 gives (500, 866,
                        // 0).
                        if (ZH39 == 1)
                        {
                            double d1 = ZH32 * 3.1415926 / 180;
                            Vector v1b = new Vector(1000 * Math.Sin(d1), 1000 * Math.Cos(d1), 0);
                            ArrayList P3G3 = new ArrayList();
                            // Averaging PB28z with itself makes p15 equal to PB28z. p15b is ZH33
                            // along local Y, and p15a comes from p15b along v1b against the plane
                            // through p46, P12 and a point 1000 along uzw0.
                            Point p15 = new Point(0.5 * (PB28z.X + PB28z.X), 0.5 * (PB28z.Y + PB28z.Y), 0.5 * (PB28z.Z + PB28z.Z));
                            Point p15b = PTaddVector(p15, ux, ZH33);
                            Point p15a = PTjdPlane(p15b, v1b, p46, P12, PTaddVector(p46, uzw0, 1000));
                            // p14 and p16 sit at X = -2, just behind the X = 0 plane, and close
                            // the cutting outline. p14 lies ZH16 above p15a in Y.
                            Point p14 = new Point(-2, p15a.Y + ZH16, p15a.Z);
                            Point p16 = new Point(-2, p15.Y, p15.Z);
                            P3G3.Add(new ContourPoint(p15, null));
                            P3G3.Add(new ContourPoint(p15b, null));
                            P3G3.Add(new ContourPoint(p15a, null));
                            P3G3.Add(new ContourPoint(p14, null));
                            P3G3.Add(new ContourPoint(p16, null));
                            // The cut depth is the plate width |p41a.Z - p4a.Z| plus 60, so a
                            // 200-wide plate is cut through 260. The Plate11 cuts below add 2*ZH24
                            // to cover the strips that stick out past each edge.
                            CreatePlateCutting(_model.SelectModelObject(p10B3) as Part, P3G3, Convert.ToDouble(Math.Abs(p41a.Z - p4a.Z) + 60));
                            // BeamP1T = 0 skips the BeamP1 plate. Otherwise the plate spans p31 to
                            // p32, extended by ZH24 + ZH44 beyond each end. A 200 span with ZH24 =
                            // 30 and ZH44 = 10 gives a length of 280.
                            if (BeamP1T != 0)
                            {
                                Identifier beam1 = null;
                                Point p31 = PTjdPlane(p41, v444, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                                Point p32 = PTjdPlane(p4, v444, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                                Vector p312 = new Vector(p32.X - p31.X, p32.Y - p31.Y, p32.Z - p31.Z);
                                Point p316 = PTaddVector(p31, p312, -ZH24 - ZH44);
                                Point p317 = PTaddVector(p32, p312, ZH24 + ZH44);
                                // After insertion the BeamP1 plate is moved 0.5*BeamP1B along
                                // local X, and for ZH38 = 1 also -Plate11Prof along local Y. ZH1D
                                // then welds it to the secondary (0) or the primary (1); any other
                                // ZH1D leaves it without a weld.
                                beam1 = CreateBeam(p316, p317, this.BeamP1PartPre, this.BeamP1PartSta, "A", 1, this.BeamP1Name, "PL" + BeamP1T + "*" + BeamP1B, this.BeamP1Mat, Position.PlaneEnum.RIGHT, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0.5 * BeamP1B, 0, 0));
                                if (ZH38 == 1) Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0, -Plate11Prof, 0));
                                if (ZH1D == 0) { CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(beam1) as Part); }
                                if (ZH1D == 1) { CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam1) as Part); }
                            }
                            // plate11a is set only by the ZH38 = 0 block, which creates plate11b
                            // alongside it, so this one check guards both cuts.
                            if (plate11a != null)
                            {
                                CreatePlateCutting(_model.SelectModelObject(plate11a) as Part, P3G3, Convert.ToDouble(Math.Abs(p41a.Z - p4a.Z) + 2 * ZH24 + 60));
                                CreatePlateCutting(_model.SelectModelObject(plate11b) as Part, P3G3, Convert.ToDouble(Math.Abs(p41a.Z - p4a.Z) + 2 * ZH24 + 60));
                            }
                        }
                    }
                    // ZH41F = 1 repeats the ZH41F = 0 construction with p46 in place of the
                    // computed p44. p44q = p46 - p46cv takes the role of v444, and p41c/p4c take
                    // the role of p41a/p4a.
                    if (ZH41F == 1)
                    {
                        Vector p44q = new Vector(p46.X - p46cv.X, p46.Y - p46cv.Y, p46.Z - p46cv.Z);
                        Point p41b = PTaddVector(p46, uzw0, 0.5 * BeamP4B);
                        Point p4b = PTaddVector(p46, uzw0, -0.5 * BeamP4B);
                        Point p41c = PTjdPlane(p41b, p44q, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                        Point p4c = PTjdPlane(p4b, p44q, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                        ArrayList P3B3 = new ArrayList();
                        P3B3.Add(new ContourPoint(p41c, null));
                        P3B3.Add(new ContourPoint(p41b, null));
                        P3B3.Add(new ContourPoint(p4b, null));
                        P3B3.Add(new ContourPoint(p4c, null));
                        Identifier p10B3 = CreatePlate(P3B3, this.BeamP4PartPre, this.BeamP4PartSta, "SJ", 1, this.BeamP4Name, "PL" + this.BeamP4T, this.BeamP4Mat, Position.DepthEnum.FRONT);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(p10B3) as Part);//创建该钢板与次梁的焊缝
                        // p44u2 = uz × p44q is perpendicular to p44q within the local X-Y plane.
                        // p13i112 is p46cv set off by BeamP4T along it. The PTjdPart probe from
                        // there along p44q supplies P11, so non3 must hold at least one point.
                        Vector p44u2 = uz.Cross(p44q);//创建三角肋板的平面方向
                        Point p13i112 = PTaddVector(p46cv, p44u2, BeamP4T);
                        Point p46b = PTjdPlane(p13i112, p44q, new Point(ZHF1, 0, 0), new Point(ZHF1, 100, 0), new Point(ZHF1, 0, 100));
                        Point P13 = PTjdPlane(p46z, v432b, new Point(ZHF1, 0, 0), new Point(ZHF1, 100, 0), new Point(ZHF1, 0, 100));
                        ArrayList non3 = PTjdPart(p13i112, p44q, _model.SelectModelObject(Secondaries[0]) as Part);
                        Point P11 = non3[0] as Point;
                        ArrayList p17n7 = new ArrayList();
                        p17n7.Add(new ContourPoint(P13, chP3B3));
                        p17n7.Add(new ContourPoint(p46b, chP3B3));
                        p17n7.Add(new ContourPoint(P11, null));
                        Identifier plate17a = CreatePlate(p17n7, this.Plate17PartPre, this.Plate17PartSta, "SJ", 1, this.Plate17Name, "PL" + this.Plate17Prof, this.Plate17Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate17a) as Part);

                        // PB28p and PB28z are rebuilt from p41c and p4c, because this form has no
                        // p41a or p4a.
                        Vector PB28p = new Vector(p41c.X - p4c.X, p41c.Y - p4c.Y, p41c.Z - p4c.Z);
                        Point PB28z = new Point(0.5 * (p41c.X + p4c.X), 0.5 * (p41c.Y + p4c.Y), 0.5 * (p41c.Z + p4c.Z));
                        Identifier plate11a = null;
                        Identifier plate11b = null;
                        if (ZH38 == 0)
                        {
                            //创建左悬挑翼缘板
                            ArrayList unconnect = new ArrayList();
                            Point Con1 = PTaddVector(p41c, PB28p, ZH24);
                            Point Con2 = PTaddVector(Con1, p44q, ZH22 - ZH23);
                            Point Con3 = PTaddVector(p41c, p44q, ZH22);
                            Point Con4 = PTaddVector(Con3, PB28p, ZH24 - ZH25);
                            unconnect.Add(new ContourPoint(p41c, null));
                            unconnect.Add(new ContourPoint(Con1, null));
                            unconnect.Add(new ContourPoint(Con2, null));
                            unconnect.Add(new ContourPoint(Con4, null));
                            unconnect.Add(new ContourPoint(Con3, null));
                            plate11a = CreatePlate(unconnect, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11a) as Part);
                            //创建右悬挑翼缘板
                            ArrayList unconnect1 = new ArrayList();
                            Point Uncon1 = PTaddVector(p4c, PB28p, -ZH24);
                            Point Uncon2 = PTaddVector(Uncon1, p44q, ZH22 - ZH23);
                            Point Uncon3 = PTaddVector(p4c, p44q, ZH22);
                            Point Uncon4 = PTaddVector(Uncon3, PB28p, -ZH24 + ZH25);
                            unconnect1.Add(new ContourPoint(p4c, null));
                            unconnect1.Add(new ContourPoint(Uncon1, null));
                            unconnect1.Add(new ContourPoint(Uncon2, null));
                            unconnect1.Add(new ContourPoint(Uncon4, null));
                            unconnect1.Add(new ContourPoint(Uncon3, null));
                            plate11b = CreatePlate(unconnect1, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11b) as Part);
                        }
                        if (ZH38 == 1)
                        {
                            ArrayList unconnectx = new ArrayList();
                            Point Unconnectx1 = PTaddVector(PB28z, PB28p, 0.5 * ZHX26);
                            Point Unconnectx2 = PTaddVector(Unconnectx1, p44q, ZHX28 - ZHX29);
                            Point Unconnectx3 = PTaddVector(PB28z, PB28p, -0.5 * ZHX26);
                            Point Unconnectx4 = PTaddVector(Unconnectx3, p44q, ZHX28 - ZHX29);
                            Point Unconnectx5 = PTaddVector(PB28z, p44q, ZHX28);
                            Point Unconnectx6 = PTaddVector(Unconnectx5, PB28p, 0.5 * ZHX26 - ZHX27);
                            Point Unconnectx7 = PTaddVector(Unconnectx5, PB28p, -0.5 * ZHX26 + ZHX27);
                            unconnectx.Add(new ContourPoint(Unconnectx1, null));
                            unconnectx.Add(new ContourPoint(Unconnectx2, null));
                            unconnectx.Add(new ContourPoint(Unconnectx6, null));
                            unconnectx.Add(new ContourPoint(Unconnectx7, null));
                            unconnectx.Add(new ContourPoint(Unconnectx4, null));
                            unconnectx.Add(new ContourPoint(Unconnectx3, null));
                            Identifier plate11x = CreatePlate(unconnectx, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                            CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11x) as Part);
                        }

                        if (ZH39 == 1)
                        {
                            double d12 = ZH32 * 3.1415926 / 180;
                            Vector v1b = new Vector(1000 * Math.Sin(d12), 1000 * Math.Cos(d12), 0);
                            ArrayList P3G3 = new ArrayList();
                            Point p15 = new Point(0.5 * (PB28z.X + PB28z.X), 0.5 * (PB28z.Y + PB28z.Y), 0.5 * (PB28z.Z + PB28z.Z));
                            Point p15b = PTaddVector(p15, ux, ZH33);
                            // The v1b cut plane in this form passes through P11, p46b and a point
                            // 1000 along uzw0 from p46b, the rib's own corners.
                            Point p15a = PTjdPlane(p15b, v1b, P11, p46b, PTaddVector(p46b, uzw0, 1000));
                            Point p14 = new Point(-2, p15a.Y + ZH16, p15a.Z);
                            Point p16 = new Point(-2, p15.Y, p15.Z);
                            P3G3.Add(new ContourPoint(p15, null));
                            P3G3.Add(new ContourPoint(p15b, null));
                            P3G3.Add(new ContourPoint(p15a, null));
                            P3G3.Add(new ContourPoint(p14, null));
                            P3G3.Add(new ContourPoint(p16, null));
                            CreatePlateCutting(_model.SelectModelObject(p10B3) as Part, P3G3, Convert.ToDouble(Math.Abs(p41c.Z - p4c.Z) + 60));
                            if (BeamP1T != 0)
                            {
                                Identifier beam1 = null;
                                Point p31 = PTjdPlane(p41b, p44q, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                                Point p32 = PTjdPlane(p4b, p44q, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                                Vector p312 = new Vector(p32.X - p31.X, p32.Y - p31.Y, p32.Z - p31.Z);
                                Point p316 = PTaddVector(p31, p312, -ZH24 - ZH44);
                                Point p317 = PTaddVector(p32, p312, ZH24 + ZH44);
                                beam1 = CreateBeam(p316, p317, this.BeamP1PartPre, this.BeamP1PartSta, "A", 1, this.BeamP1Name, "PL" + BeamP1T + "*" + BeamP1B, this.BeamP1Mat, Position.PlaneEnum.RIGHT, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0.5 * BeamP1B, 0, 0));
                                if (ZH38 == 1) Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0, -Plate11Prof, 0));
                                if (ZH1D == 0) { CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(beam1) as Part); }
                                if (ZH1D == 1) { CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam1) as Part); }
                            }
                            if (plate11a != null)
                            {
                                CreatePlateCutting(_model.SelectModelObject(plate11a) as Part, P3G3, Convert.ToDouble(Math.Abs(p41c.Z - p4c.Z) + 2 * ZH24 + 60));
                                CreatePlateCutting(_model.SelectModelObject(plate11b) as Part, P3G3, Convert.ToDouble(Math.Abs(p41c.Z - p4c.Z) + 2 * ZH24 + 60));
                            }
                        }
                        //切割底板
                        ArrayList P3B33 = new ArrayList();
                        // The bottom cut removes the strip of the BeamP4 plate between the line
                        // p46–P11 and the same line moved 2*tf1 along uy0, cut through BeamP4B +
                        // 60.
                        P3B33.Add(new ContourPoint(p46, null));
                        P3B33.Add(new ContourPoint(P11, null));
                        P3B33.Add(new ContourPoint(PTaddVector(P11, uy0, 2 * tf1), null));
                        P3B33.Add(new ContourPoint(PTaddVector(p46, uy0, 2 * tf1), null));
                        CreatePlateCutting(_model.SelectModelObject(p10B3) as Part, P3B33, BeamP4B + 60);
                    }
                }
                //端板创建预备语句
                Point p60 = PTjdPlane(p5g, v432, new Point(0, 0, 0), new Point(0, 1000, 0), new Point(0, 0, 1000));
                // p60 is p5g carried along v432 to X = 0, and p60a adds ZH43 along v432. p59 then
                // steps 2*tw1 sideways along uzw0 before the PTjdPart probe. Entries 1 and 2 of
                // that probe are read, so np9 needs at least three points.
                Point p60a = PTaddVector(p60, v432, ZH43);
                Point p59 = PTaddVector(p60a, uzw0, 2 * tw1);
                ArrayList np9 = PTjdPart(p59, uy0, _model.SelectModelObject(Secondaries[0]) as Part);
                Point p109 = np9[2] as Point;
                Point p108 = np9[1] as Point;
                // p109 and p108 are converted into the secondary's coordinate system before the
                // work plane switches to that same system. This lets p5a and p5b be used directly
                // as coordinates in the new plane. Switching first would leave the points in the
                // old frame.
                Matrix MP1 = MatrixFactory.ToCoordinateSystem((_model.SelectModelObject(Secondaries[0]) as Part).GetCoordinateSystem());
                Point p5a = MP1.Transform(p109);
                Point p5b = MP1.Transform(p108);
                TransformationPlane tran1 = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(
                    new TransformationPlane(
                    (_model.SelectModelObject(Secondaries[0]) as Part).GetCoordinateSystem()));
                // Plate10 stiffeners are built for ZH30 1 or 2 when Plate10Prof is non-zero, in
                // the secondary's own frame. Two four-point plates sit at the X-Y positions of p5a
                // and p5b: one spans Z from h3 to 0.5*B1 and the other from -h3 to -0.5*B1. With
                // tw1 = 10 and B1 = 200 they cover Z 5 to 100 and -5 to -100.
                if ((ZH30 == 1 || ZH30 == 2) && Plate10Prof != 0)
                {
                    Identifier plate10 = null;
                    ArrayList P3Q = new ArrayList();
                    double h3 = 0.5 * tw1;
                    // For ZH30 = 2 with ZH35 + ZH37 > ZH43, h3 becomes half of Plate17Prof instead
                    // of half of tw1. With Plate17Prof = 12 the plates start at Z = ±6.
                    if (ZH30 == 2 && ZH35 + ZH37 > ZH43)
                    { h3 = 0.5 * Plate17Prof; }
                    // The two corners nearest Z = 0 carry chP1B3, an arc of radius ZH41. Unlike
                    // chP3B3, ZH41A does not change it, and the outer corners stay square.
                    Point p58 = new Point(p5a.X, p5a.Y, h3);
                    Chamfer chP1B3 = new Chamfer(ZH41, ZH41, Chamfer.ChamferTypeEnum.CHAMFER_ARC);
                    ContourPoint P58 = new ContourPoint(p58, chP1B3);
                    P3Q.Add(P58);
                    Point p58a = new Point(p5b.X, p5b.Y, h3);
                    ContourPoint P58a = new ContourPoint(p58a, chP1B3);
                    P3Q.Add(P58a);
                    Point p57 = new Point(p5b.X, p5b.Y, 0.5 * B1);
                    ContourPoint P57 = new ContourPoint(p57, null);
                    P3Q.Add(P57);
                    Point p56 = new Point(p5a.X, p5a.Y, 0.5 * B1);
                    ContourPoint P56 = new ContourPoint(p56, null);
                    P3Q.Add(P56);
                    // Both Plate10 plates use assembly prefix "A" and MIDDLE depth. Each is welded
                    // to the secondary only after both exist.
                    plate10 = CreatePlate(P3Q, this.Plate10PartPre, this.Plate10PartSta, "A", 1, this.Plate10Name, "PL" + this.Plate10Prof, this.Plate10Mat, Position.DepthEnum.MIDDLE);
                    Identifier plate101 = null;
                    ArrayList P3Q1 = new ArrayList();
                    Point p55 = new Point(p5a.X, p5a.Y, -h3);
                    ContourPoint P55 = new ContourPoint(p55, chP1B3);
                    P3Q1.Add(P55);
                    Point p55a = new Point(p5b.X, p5b.Y, -h3);
                    ContourPoint P55a = new ContourPoint(p55a, chP1B3);
                    P3Q1.Add(P55a);
                    Point p54c = new Point(p5b.X, p5b.Y, -0.5 * B1);
                    ContourPoint P54c = new ContourPoint(p54c, null);
                    P3Q1.Add(P54c);
                    Point p54 = new Point(p5a.X, p5a.Y, -0.5 * B1);
                    ContourPoint P54 = new ContourPoint(p54, null);
                    P3Q1.Add(P54);
                    plate101 = CreatePlate(P3Q1, this.Plate10PartPre, this.Plate10PartSta, "A", 1, this.Plate10Name, "PL" + this.Plate10Prof, this.Plate10Mat, Position.DepthEnum.MIDDLE);
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate10) as Part);//创建上支座加劲肋板与次梁的焊缝
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate101) as Part);
                }
                // Restores the plane built from the primary's axes, which the v432/uzw0 arithmetic
                // below still assumes.
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(tran1);
                //-------------------生成次梁支座处的加劲肋板
                if (ZH30 == 2)
                {
                    // ZH30 = 2 builds the BeamP4 support as a three-point PolyBeam p37 → p46 → p36
                    // with profile PL BeamP4T*BeamP4B. p36 lies ZH35 + ZH36 + ZH37 along v432b
                    // from p46z, and p37 is p46cv carried along p46 - p46cv to X = ZH1.
                    Point p36 = PTaddVector(p46z, v432b, ZH35 + ZH36 + ZH37);
                    Vector uy0z = new Vector(p46.X - p46cv.X, p46.Y - p46cv.Y, p46.Z - p46cv.Z);
                    Point p37 = PTjdPlane(p46cv, uy0z, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                    ContourPoint p37i = new ContourPoint(p37, null);
                    ContourPoint p46p = new ContourPoint(p46, null);
                    ContourPoint p36i = new ContourPoint(p36, null);
                    PolyBeam polybeam = new PolyBeam();
                    polybeam.AddContourPoint(p37i);
                    polybeam.AddContourPoint(p46p);
                    polybeam.AddContourPoint(p36i);
                    polybeam.PartNumber.Prefix = this.BeamP4PartPre;
                    polybeam.PartNumber.StartNumber = this.BeamP4PartSta;
                    polybeam.Name = this.BeamP4Name;
                    polybeam.Material.MaterialString = this.BeamP4Mat;
                    polybeam.Profile.ProfileString = "PL" + this.BeamP4T + "*" + this.BeamP4B;
                    polybeam.Position.Plane = Position.PlaneEnum.LEFT;
                    polybeam.Position.Rotation = Position.RotationEnum.TOP;
                    polybeam.Position.Depth = Position.DepthEnum.MIDDLE;
                    // The PolyBeam object itself, not an Identifier looked up again, is passed to
                    // CreateWeld, to Cut1 as Father and to the later CreatePlateCutting.
                    bool inser = false;
                    inser = polybeam.Insert();
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, polybeam);
                    //对垫板和肋解板的切割
                    Point p38z = PTaddVector(p5g, uy0, -tf1);
                    // p39z, p35z1, p35, pz2 and p46z1 outline the Plate17 web plate. p39z is p5g
                    // moved tf1 against uy0 and carried to X = ZH2. p35 is BeamP4T off the support
                    // line along uzz = uzw0 × v432b. p35z1 and pz2 are found against planes
                    // through p35.
                    Point p39z = PTjdPlane(p38z, v432, new Point(ZH2, 0, 0), new Point(ZH2, 100, 0), new Point(ZH2, 0, 100));
                    Point p35z = PTaddVector(p46z, v432b, ZH35 + ZH37);
                    Vector uzz = uzw0.Cross(v432b);
                    Point p35 = PTaddVector(p35z, uzz, BeamP4T);
                    Point p34 = PTaddVector(p35, uy0, 200);
                    Point p34z = PTaddVector(p34, uzw0, 200);
                    Point p35z1 = PTjdPlane(p39z, v432, p35, p34, p34z);
                    Vector v1b1 = uzw0.Cross(uy0z);
                    Point p46x = PTaddVector(p46cv, v1b1, BeamP4T);
                    Point p46z1 = PTjdPlane(p46x, uy0z, new Point(ZH2, 0, 0), new Point(ZH2, 100, 0), new Point(ZH2, 0, 100));
                    Point x44 = PTaddVector(p35, v432b, 2000);
                    Point xcz = PTaddVector(x44, uzw0, 2000);
                    Point pz2 = PTjdPlane(p46z1, uy0z, p35, x44, xcz);

                    double j3 = Math.Atan(ZH16 / ZH35);
                    ArrayList uj = new ArrayList();
                    Position.DepthEnum depth17 = Position.DepthEnum.MIDDLE;
                    // chP3xxbf follows the same ZH41A rule as chP3B3 and is applied to the two
                    // corners at X = ZH2.
                    Chamfer chP3xxbf = new Chamfer(ZH41, ZH41, Chamfer.ChamferTypeEnum.CHAMFER_ARC);
                    if (ZH41A == 0) { chP3xxbf.Type = Chamfer.ChamferTypeEnum.CHAMFER_NONE; }
                    if (ZH41A == 1) { chP3xxbf.Type = Chamfer.ChamferTypeEnum.CHAMFER_LINE; }
                    uj.Add(new ContourPoint(p39z, chP3xxbf));
                    uj.Add(new ContourPoint(p35z1, null));
                    uj.Add(new ContourPoint(p35, null));
                    uj.Add(new ContourPoint(pz2, null));
                    uj.Add(new ContourPoint(p46z1, chP3xxbf));
                    // This is the only assignment of plate17. The end-plate bolts use it as
                    // PartToBeBolted for ZH30 = 2, and that end-plate block runs for ZH30 = 2.
                    plate17 = CreatePlate(uj, this.Plate17PartPre, this.Plate17PartSta, "A", 1, this.Plate17Name, "PL" + this.Plate17Prof, this.Plate17Mat, depth17);
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate17) as Part);
                    Vector p44q = new Vector(p46.X - p46cv.X, p46.Y - p46cv.Y, p46.Z - p46cv.Z);
                    Point p41n = PTaddVector(p46, uzw0, 0.5 * BeamP4B);
                    Point p4n = PTaddVector(p46, uzw0, -0.5 * BeamP4B);
                    Point p41g = PTjdPlane(p41n, p44q, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                    Point p4g = PTjdPlane(p4n, p44q, new Point(ZH1, 0, 0), new Point(ZH1, 100, 0), new Point(ZH1, 0, 100));
                    Point p4gd = new Point(ZH1, 0, 0);
                    // Cut1 fits the PolyBeam on the plane through (ZH1,0,0) spanned by local Z and
                    // Y. This is the same X = ZH1 position at which the secondary was fitted for
                    // this ZH30 value.
                    Fitting Cut1 = new Fitting();                                                 //创建一个裁剪面；
                    Cut1.Plane = new Plane();
                    Cut1.Plane.Origin = p4gd;
                    Cut1.Plane.AxisX = uz;
                    Cut1.Plane.AxisY = ux;
                    Cut1.Father = polybeam;
                    Cut1.Insert();
                    // This six-point outline starts 3*ZH2 back along v432 from p39z and returns
                    // through pz5, which is 2*BeamP4T back along uzz. It cuts the secondary
                    // through 2*B1 + 200.
                    ArrayList unconnect = new ArrayList();
                    Point Con1 = PTaddVector(p39z, v432, -3 * ZH2);
                    unconnect.Add(new ContourPoint(Con1, null));
                    unconnect.Add(new ContourPoint(p35z1, null));
                    unconnect.Add(new ContourPoint(p35, null));
                    Point pcb5 = PTaddVector(p35, v432b, ZH36);
                    Point pz5 = PTaddVector(pcb5, uzz, -2 * BeamP4T);
                    Point pz51 = PTaddVector(pz5, v432b, -3 * ZH2 - ZH35 - ZH36 - ZH37);
                    unconnect.Add(new ContourPoint(pcb5, null));
                    unconnect.Add(new ContourPoint(pz5, null));
                    unconnect.Add(new ContourPoint(pz51, null));
                    CreatePlateCutting(_model.SelectModelObject(Secondaries[0]) as Part, unconnect, Convert.ToDouble(2 * B1 + 200));

                    // From here the Plate11, ZH39 cut and BeamP1 steps repeat the ZH30 1/4 forms
                    // using p41g, p4g and p44q.
                    Vector PB28p = new Vector(p41g.X - p4g.X, p41g.Y - p4g.Y, p41g.Z - p4g.Z);
                    Point PB28z = new Point(0.5 * (p41g.X + p4g.X), 0.5 * (p41g.Y + p4g.Y), 0.5 * (p41g.Z + p4g.Z));
                    Identifier plate11a = null;
                    Identifier plate11b = null;
                    if (ZH38 == 0)
                    {
                        ArrayList unconnect2 = new ArrayList();
                        Point Con11 = PTaddVector(p41g, PB28p, ZH24);
                        Point Con21 = PTaddVector(Con11, p44q, ZH22 - ZH23);
                        Point Con31 = PTaddVector(p41g, p44q, ZH22);
                        Point Con41 = PTaddVector(Con31, PB28p, ZH24 - ZH25);
                        unconnect2.Add(new ContourPoint(p41g, null));
                        unconnect2.Add(new ContourPoint(Con11, null));
                        unconnect2.Add(new ContourPoint(Con21, null));
                        unconnect2.Add(new ContourPoint(Con41, null));
                        unconnect2.Add(new ContourPoint(Con31, null));
                        plate11a = CreatePlate(unconnect2, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11a) as Part);
                        ArrayList unconnect3 = new ArrayList();
                        Point Uncon11 = PTaddVector(p4g, PB28p, -ZH24);
                        Point Uncon21 = PTaddVector(Uncon11, p44q, ZH22 - ZH23);
                        Point Uncon31 = PTaddVector(p4g, p44q, ZH22);
                        Point Uncon41 = PTaddVector(Uncon31, PB28p, -ZH24 + ZH25);
                        unconnect3.Add(new ContourPoint(p4g, null));
                        unconnect3.Add(new ContourPoint(Uncon11, null));
                        unconnect3.Add(new ContourPoint(Uncon21, null));
                        unconnect3.Add(new ContourPoint(Uncon41, null));
                        unconnect3.Add(new ContourPoint(Uncon31, null));
                        plate11b = CreatePlate(unconnect3, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11b) as Part);
                    }
                    if (ZH38 == 1)
                    {
                        ArrayList unconnx3 = new ArrayList();
                        Point Unconnectx1 = PTaddVector(PB28z, PB28p, 0.5 * ZHX26);
                        Point Unconnectx2 = PTaddVector(Unconnectx1, p44q, ZHX28 - ZHX29);
                        Point Unconnectx3 = PTaddVector(PB28z, PB28p, -0.5 * ZHX26);
                        Point Unconnectx4 = PTaddVector(Unconnectx3, p44q, ZHX28 - ZHX29);
                        Point Unconnectx5 = PTaddVector(PB28z, p44q, ZHX28);
                        Point Unconnectx6 = PTaddVector(Unconnectx5, PB28p, 0.5 * ZHX26 - ZHX27);
                        Point Unconnectx7 = PTaddVector(Unconnectx5, PB28p, -0.5 * ZHX26 + ZHX27);
                        unconnx3.Add(new ContourPoint(Unconnectx1, null));
                        unconnx3.Add(new ContourPoint(Unconnectx2, null));
                        unconnx3.Add(new ContourPoint(Unconnectx6, null));
                        unconnx3.Add(new ContourPoint(Unconnectx7, null));
                        unconnx3.Add(new ContourPoint(Unconnectx4, null));
                        unconnx3.Add(new ContourPoint(Unconnectx3, null));
                        Identifier plate11x = CreatePlate(unconnx3, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11x) as Part);
                    }
                    if (ZH39 == 1)
                    {
                        double d12 = ZH32 * 3.1415926 / 180;
                        Vector v1b = new Vector(1000 * Math.Sin(d12), 1000 * Math.Cos(d12), 0);
                        ArrayList P3G3 = new ArrayList();
                        Point p15 = new Point(0.5 * (PB28z.X + PB28z.X), 0.5 * (PB28z.Y + PB28z.Y), 0.5 * (PB28z.Z + PB28z.Z));
                        Point p15b = PTaddVector(p15, ux, ZH33);
                        Point p15a = PTjdPlane(p15b, v1b, pz2, p46z1, PTaddVector(pz2, uzw0, 1000));
                        Point p14 = new Point(-2, p15a.Y + ZH16, p15a.Z);
                        Point p16 = new Point(-2, p15.Y, p15.Z);
                        P3G3.Add(new ContourPoint(p15, null));
                        P3G3.Add(new ContourPoint(p15b, null));
                        P3G3.Add(new ContourPoint(p15a, null));
                        P3G3.Add(new ContourPoint(p14, null));
                        P3G3.Add(new ContourPoint(p16, null));
                        // In this form the ZH39 cut goes into the PolyBeam itself, through the
                        // support width |p41g.Z - p4g.Z| plus 60. Its v1b plane passes through
                        // pz2, p46z1 and a point 1000 along uzw0.
                        CreatePlateCutting(polybeam, P3G3, Convert.ToDouble(Math.Abs(p41g.Z - p4g.Z) + 60));
                        if (plate11a != null)
                        {
                            CreatePlateCutting(_model.SelectModelObject(plate11a) as Part, P3G3, Convert.ToDouble(Math.Abs(p41g.Z - p4g.Z) + 2 * ZH24 + 60));
                            CreatePlateCutting(_model.SelectModelObject(plate11b) as Part, P3G3, Convert.ToDouble(Math.Abs(p41g.Z - p4g.Z) + 2 * ZH24 + 60));
                        }
                        if (BeamP1T != 0)
                        {
                            Identifier beam1 = null;
                            Point p31 = PTjdPlane(p41n, p44q, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                            Point p32 = PTjdPlane(p4n, p44q, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                            Vector p312 = new Vector(p32.X - p31.X, p32.Y - p31.Y, p32.Z - p31.Z);
                            Point p316 = PTaddVector(p31, p312, -ZH24 - ZH44);
                            Point p317 = PTaddVector(p32, p312, ZH24 + ZH44);
                            beam1 = CreateBeam(p316, p317, this.BeamP1PartPre, this.BeamP1PartSta, "A", 1, this.BeamP1Name, "PL" + BeamP1T + "*" + BeamP1B, this.BeamP1Mat, Position.PlaneEnum.RIGHT, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                            Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0.5 * BeamP1B, 0, 0));
                            if (ZH38 == 1) Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0, -Plate11Prof, 0));
                            if (ZH1D == 0) { CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(beam1) as Part); }
                            if (ZH1D == 1) { CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam1) as Part); }
                        }
                    }
                }
                // 创建端板，当采用端板形式的时候
                if (ZH30 == 0 || ZH30 == 1 || ZH30 == 2)
                {
                    // jd1 is half the sum of the end-plate and web thicknesses, and the two
                    // outline bases p40 and p39a lie jd1 either side of p5g along uzw0. Plate1Prof
                    // = 20 and tw1 = 10 give ±15. For ZH30 = 2, Plate17Prof replaces tw1.
                    double jd1 = 0.5 * (Plate1Prof + tw1);
                    if (ZH30 == 2)
                    {
                        jd1 = 0.5 * (Plate1Prof + Plate17Prof);
                    }
                    Point p40 = PTaddVector(p5g, uzw0, jd1);
                    Point p39a = PTaddVector(p5g, uzw0, -jd1);
                    // p40a and p39b bring the two bases to X = 0 along v432. Each is the first
                    // corner source for one of the two outline sets.
                    Point p40a = PTjdPlane(p40, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                    Point p39b = PTjdPlane(p39a, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                    // With GetBoltB returning 300 for the X bolts and 200 for the Y bolts, ZH2 =
                    // 15, ZH3 = ZH4 = 40 and ZH5 = ZH6 = 50, the values are H = 300 + 15 + 40 + 40
                    // = 395 and B2 = 200 + 50 + 50 = 300.
                    H = GetBoltB(Bolt1NumX, Bolt1DisX) + ZH2 + ZH3 + ZH4;//获取端板的长度
                    B2 = GetBoltB(Bolt1NumY, Bolt1DisY) + ZH5 + ZH6;//获取端板的总高度
                    // p43z is p40a shifted ZH7 - ZH5 along vab, so a bolt row that starts ZH5
                    // further in begins ZH7 from p40a; ZH7 = 100 with ZH5 = 50 gives a shift of
                    // 50. p42c and p41d lie ZH5 plus half the Y bolt span up from p43z and p44,
                    // and they set the bolt group's axis.
                    Point p43z = PTaddVector(p40a, vab, ZH7 - ZH5);
                    Point p44 = PTaddVector(p43z, v11, H);
                    Point p45 = PTaddVector(p44, vab, B2);
                    Point p39c = PTaddVector(p43z, vab, B2);
                    Point p46c = PTaddVector(p44, uzw0, 1000);
                    Point p42c = PTaddVector(p43z, vab, ZH5 + 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY));
                    Point p41d = PTaddVector(p44, vab, ZH5 + 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY));
                    // p45j replaces p44 for ZH40X = 1. It is p43z carried along v432 to the plane
                    // through p44, p45 and a point 1000 along uzw0, so that outline follows v432
                    // instead of v11.
                    Point p45j = PTjdPlane(p43z, v432, p44, p45, p46c);
                    Point p40c = PTaddVector(p45j, vab, B2);
                    Point p39c1 = PTaddVector(p43z, vab, B2);

                    // The ZH40X = 2 outline runs H along v432 from p43z and then B2 against uy0,
                    // with p45zb brought back to X = 0. Its bolt axis from p43e to p39d is also
                    // measured against uy0.
                    Point p44d = PTaddVector(p43z, v432, H);
                    Point p45z = PTaddVector(p44d, uy0, -B2);
                    Point p45zb = PTjdPlane(p45z, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));
                    Point p43e = PTaddVector(p43z, uy0, -ZH5 - 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY));
                    Point p39d = PTaddVector(p44d, uy0, -ZH5 - 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY));

                    // p44y to p45kb repeat the same three layouts from p39b, on the other side of
                    // p5g, and give the second outline set n59.
                    Point p44y = PTaddVector(p39b, vab, ZH7 - ZH5);
                    Point p44j = PTaddVector(p44y, v11, H);
                    Point p45h = PTaddVector(p44j, vab, B2);
                    Point p39j = PTaddVector(p44y, vab, B2);
                    Point p46j = PTaddVector(p44j, uzw0, 1000);
                    Point p45jj = PTjdPlane(p44y, v432, p44j, p45h, p46j);
                    Point p40j = PTaddVector(p45jj, vab, B2);
                    Point p39j1 = PTaddVector(p44y, vab, B2);
                    Point p44k = PTaddVector(p44y, v432, H);
                    Point p45k = PTaddVector(p44k, uy0, -B2);
                    Point p45kb = PTjdPlane(p45k, v432, new Point(0, 0, 0), new Point(0, 100, 0), new Point(0, 0, 100));

                    ArrayList n45 = new ArrayList();
                    ArrayList n59 = new ArrayList();
                    Identifier plate1 = null;
                    Identifier plate11 = null;
                    // The end-plate bolts are site bolts with size, tolerance and standard taken
                    // from the Bolt1 fields and a cut length of 205. HS10.9 gets washers 1 and 3;
                    // any other standard gets only washer 3. Both have one nut.
                    BoltXYList boltg = new BoltXYList();
                    boltg.BoltSize = this.Bolt1Size;
                    boltg.Tolerance = this.Bolt1JX;
                    boltg.BoltStandard = this.Bolt1Stand;
                    boltg.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;
                    boltg.CutLength = 205;
                    boltg.Position.Depth = Position.DepthEnum.MIDDLE;
                    boltg.Position.Plane = Position.PlaneEnum.MIDDLE;
                    boltg.Position.Rotation = Position.RotationEnum.FRONT;
                    boltg.Bolt = true;
                    if (Bolt1Stand == "HS10.9")
                    { boltg.Washer3 = boltg.Washer1 = true; boltg.Washer2 = false; boltg.Nut1 = true; boltg.Nut2 = false; }
                    else { boltg.Washer3 = true; boltg.Washer1 = boltg.Washer2 = false; boltg.Nut1 = true; boltg.Nut2 = false; }
                    // a0 is the angle between v11 and v432, given the sign of v432.Y. The Y = 0
                    // guard avoids dividing 0 by 0 and leaves the angle positive. Only the ZH40X =
                    // 1 layout passes a0 to SetBoltXYdistanceJD; the others pass 0.
                    double a0 = v11.GetAngleBetween(v432);
                    if (v432.Y != 0)
                    {
                        a0 = ((v432.Y) / (Math.Abs(v432.Y))) * a0;
                    }
                    // ZH40X selects the outline pair and bolt axis: 0 a rectangle along v11 and
                    // vab, 1 a shape sloped to follow v432, 2 a shape along v432 and uy0. Any
                    // other ZH40X leaves n45 and n59 empty and the bolt positions unset.
                    if (ZH40X == 0)
                    {
                        n45.Add(new ContourPoint(p43z, null));
                        n45.Add(new ContourPoint(p44, null));
                        n45.Add(new ContourPoint(p45, null));
                        n45.Add(new ContourPoint(p39c, null));
                        n59.Add(new ContourPoint(p44y, null));
                        n59.Add(new ContourPoint(p44j, null));
                        n59.Add(new ContourPoint(p45h, null));
                        n59.Add(new ContourPoint(p39j, null));
                        boltg.FirstPosition = p42c;
                        boltg.SecondPosition = p41d;
                        SetBoltXYdistanceJD(boltg, Bolt1NumX, Bolt1DisX, Bolt1NumY, Bolt1DisY, 0, (ZH2 + ZH3), DelBolt);//根据给定的数值生成螺栓孔
                    }
                    if (ZH40X == 1)
                    {
                        n45.Add(new ContourPoint(p43z, null));
                        n45.Add(new ContourPoint(p45j, null));
                        n45.Add(new ContourPoint(p40c, null));
                        n45.Add(new ContourPoint(p39c1, null));
                        n59.Add(new ContourPoint(p44y, null));
                        n59.Add(new ContourPoint(p45jj, null));
                        n59.Add(new ContourPoint(p40j, null));
                        n59.Add(new ContourPoint(p39j1, null));
                        boltg.FirstPosition = p42c;
                        boltg.SecondPosition = p41d;
                        SetBoltXYdistanceJD(boltg, Bolt1NumX, Bolt1DisX, Bolt1NumY, Bolt1DisY, a0, (ZH2 + ZH3), DelBolt);
                    }
                    if (ZH40X == 2)
                    {
                        n45.Add(new ContourPoint(p43z, null));
                        n45.Add(new ContourPoint(p44d, null));
                        n45.Add(new ContourPoint(p45z, null));
                        n45.Add(new ContourPoint(p45zb, null));
                        n59.Add(new ContourPoint(p44y, null));
                        n59.Add(new ContourPoint(p44k, null));
                        n59.Add(new ContourPoint(p45k, null));
                        n59.Add(new ContourPoint(p45kb, null));
                        boltg.FirstPosition = p43e;
                        boltg.SecondPosition = p39d;
                        SetBoltXYdistanceJD(boltg, Bolt1NumX, Bolt1DisX, Bolt1NumY, Bolt1DisY, 0, (ZH2 + ZH3), DelBolt);
                    }
                    // For ZH30 = 2 the bolts pass through the Plate17 web plate instead of the
                    // secondary.
                    if (ZH30 != 2)
                    {
                        boltg.PartToBeBolted = _model.SelectModelObject(Secondaries[0]) as Part;
                    }
                    else
                    {
                        boltg.PartToBeBolted = _model.SelectModelObject(plate17) as Part;
                    }
                    // ZH40 together with zl decides which single end plate exists. ZH40 = 0 builds
                    // the n45 plate when zl is true and the n59 plate otherwise, and ZH40 = 1
                    // swaps the two. The plate built is welded to the primary and becomes
                    // PartToBoltTo.
                    if ((ZH40 == 0 && zl) || (ZH40 == 1 && !zl))
                    {
                        plate1 = CreatePlate(n45, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                        boltg.PartToBoltTo = _model.SelectModelObject(plate1) as Part;
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate1) as Part);//因为只连接主梁，和次梁无关
                    }
                    if ((ZH40 == 1 && zl) || (ZH40 == 0 && !zl))
                    {
                        plate11 = CreatePlate(n59, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                        boltg.PartToBoltTo = _model.SelectModelObject(plate11) as Part;
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate11) as Part);
                    }
                    // ZH40 2 and 3 build both end plates. For ZH40 = 3, one of them is replaced by
                    // a CreateBeam member with profile AAH2: the n45 one when zl is true, the n59
                    // one otherwise. In both cases the member on that zl-selected side is the one
                    // welded to the primary.
                    if (ZH40 == 2 || ZH40 == 3)
                    {
                        if (zl)
                        {
                            if (ZH40 == 2)
                            {
                                plate1 = CreatePlate(n45, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                            }
                            else
                            {
                                // This member spans Y from 0.5*span + ZH5 down to -0.5*span - ZH6
                                // at Z = 0.5*tw1; the !zl version runs the other way at Z =
                                // -0.5*tw1. A Y span of 200 with ZH5 = ZH6 = 50 gives the range
                                // 150 to -150.
                                plate1 = CreateBeam(new Point(0, 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY) + ZH5, 0.5 * tw1), new Point(0, -0.5 * GetBoltB(Bolt1NumY, Bolt1DisY) - ZH6, 0.5 * tw1),
                                this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, this.AAH2, this.Plate1Mat, Position.PlaneEnum.LEFT, Position.RotationEnum.FRONT, Position.DepthEnum.FRONT);
                            }
                            plate11 = CreatePlate(n59, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                            CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate1) as Part);
                        }
                        else
                        {
                            plate1 = CreatePlate(n45, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                            if (ZH40 == 2)
                            {
                                plate11 = CreatePlate(n59, this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, "PL" + this.Plate1Prof, this.Plate1Mat, Position.DepthEnum.MIDDLE);
                            }
                            else
                            {
                                plate11 = CreateBeam(new Point(0, -0.5 * GetBoltB(Bolt1NumY, Bolt1DisY) - ZH6, -0.5 * tw1), new Point(0, 0.5 * GetBoltB(Bolt1NumY, Bolt1DisY) + ZH5, -0.5 * tw1),
                                this.Plate1PartPre, this.Plate1PartSta, this.Plate1AssPre, this.Plate1AssSta, this.Plate1Name, this.AAH2, this.Plate1Mat, Position.PlaneEnum.RIGHT, Position.RotationEnum.BACK, Position.DepthEnum.BEHIND);
                            }
                            CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate11) as Part);
                        }
                        // plate1 is the main bolted-to part and plate11 is added to it, so one
                        // bolt group passes through both plates and the PartToBeBolted part.
                        boltg.PartToBoltTo = _model.SelectModelObject(plate1) as Part;
                        boltg.AddOtherPartToBolt(_model.SelectModelObject(plate11) as Part);
                    }
                    boltg.Insert();
                }
                // ZH39 = 1 adds BeamP1 plates across the secondary at p5c and p5f, bounded by
                // planes h38 either side of the secondary's local Z = 0. h38 = 0.5*B1 + ZH44, plus
                // ZH24 when ZH38 = 0. B1 = 200, ZH44 = 10 and ZH24 = 30 give 110, or 140 with ZH38
                // = 0.
                if (ZH39 == 1)
                {
                    double h38 = 0.5 * B1 + ZH44;
                    if (ZH38 == 0)
                    {
                        h38 = 0.5 * B1 + ZH44 + ZH24;
                    }
                    // Three FromPart points at local Z = h38 and three at Z = -h38 define the two
                    // bounding planes. p5c and p5f are carried along uz against those planes to
                    // give each plate's end points.
                    Point p49 = FromPart(new Point(0, 0, h38), Secondaries[0]);
                    Point p49a = FromPart(new Point(1000, 0, h38), Secondaries[0]);
                    Point p49b = FromPart(new Point(0, 1000, h38), Secondaries[0]);
                    Point p50 = FromPart(new Point(0, 0, -h38), Secondaries[0]);
                    Point p50a = FromPart(new Point(1000, 0, -h38), Secondaries[0]);
                    Point p50b = FromPart(new Point(0, 1000, -h38), Secondaries[0]);
                    Point p51c = PTjdPlane(p5c, uz, p49, p49a, p49b);
                    Point p52 = PTjdPlane(p5c, uz, p50, p50a, p50b);
                    Identifier beam1 = null;
                    Position.RotationEnum rotation1 = Position.RotationEnum.TOP;
                    Position.PlaneEnum plane1 = Position.PlaneEnum.RIGHT;
                    Position.DepthEnum depth1 = Position.DepthEnum.MIDDLE;
                    // These BeamP1 plates use assembly prefix "DB-". Like the others, each is
                    // moved 0.5*BeamP1B along local X after insertion and then welded according to
                    // ZH1D.
                    beam1 = CreateBeam(p51c, p52, this.BeamP1PartPre, this.BeamP1PartSta, "DB-", 1, BeamP1Name, "PL" + BeamP1T + "*" + BeamP1B, this.BeamP1Mat, plane1, rotation1, depth1);
                    Operation.MoveObject(_model.SelectModelObject(beam1), new Vector(0.5 * BeamP1B, 0, 0));
                    if (ZH1D == 0)
                    { CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(beam1) as Part); }
                    if (ZH1D == 1)
                    { CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam1) as Part); }

                    Point p53 = PTjdPlane(p5f, uz, p49, p49a, p49b);
                    Point p54 = PTjdPlane(p5f, uz, p50, p50a, p50b);
                    // The second plate at p5f is skipped for ZH30 = 2. It is shifted -Plate11Prof
                    // along Y only for ZH38 = 1 with ZH30 = 0, or for ZH30 = 3.
                    if (ZH30 != 2)
                    {
                        Identifier beam12 = null;
                        beam12 = CreateBeam(p53, p54, this.BeamP1PartPre, this.BeamP1PartSta, "DB-", 1, BeamP1Name, "PL" + BeamP1T + "*" + BeamP1B, this.BeamP1Mat, plane1, rotation1, depth1);
                        Operation.MoveObject(_model.SelectModelObject(beam12), new Vector(0.5 * BeamP1B, 0, 0));
                        if ((ZH38 == 1 && ZH30 == 0) || ZH30 == 3)
                            Operation.MoveObject(_model.SelectModelObject(beam12), new Vector(0, -Plate11Prof, 0));
                        if (ZH1D == 0)
                        { CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(beam12) as Part); }
                        if (ZH1D == 1)
                        { CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam12) as Part); }
                    }
                }
                // p63 (from p5g along v432) and p41a1 (from p5i along v432b) are the two side
                // references on the fitted end at X = ZH1. Each is widened by ±0.5*B1 along uzw0,
                // and the four results are carried back to X = ZH1 as p47a3, p46a3, p48a3 and
                // p47a33.
                Point p63 = PTjdPlane(p5g, v432, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                Point p40a3 = PTaddVector(p63, uzw0, 0.5 * B1);
                Point p40b3 = PTaddVector(p63, uzw0, -0.5 * B1);
                Point p41a1 = PTjdPlane(p5i, v432b, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                Point p40a31 = PTaddVector(p41a1, uzw0, 0.5 * B1);
                Point p40b31 = PTaddVector(p41a1, uzw0, -0.5 * B1);
                Point p47a3 = PTjdPlane(p40a3, v432, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                Point p46a3 = PTjdPlane(p40b3, v432, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                Point p48a3 = PTjdPlane(p40a31, v432b, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                Point p47a33 = PTjdPlane(p40b31, v432b, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                // v83 runs across the width from p46a3 to p47a3. It is the sideways direction for
                // all plates drawn at the fitted end below.
                Vector v83 = new Vector(p47a3.X - p46a3.X, p47a3.Y - p46a3.Y, p47a3.Z - p46a3.Z);
                // ZH38 = 1 adds a six-point Plate11 plate on the v432 side at p94, found from p92
                // along v1b against the plane through p5d, pcn1 and pcn2. For ZH30 0 or 3, a
                // ZHX-sized copy is also added at p41a1 on the v432b side.
                if (ZH38 == 1)
                {
                    ArrayList unconnect = new ArrayList();
                    double co3 = ZH32 * 3.1415926 / 180;
                    Vector v1b = new Vector(1000 * Math.Sin(co3), 1000 * Math.Cos(co3), 0);
                    Point pcn1 = PTaddVector(p5d, v1, 1000);
                    Point pcn2 = PTaddVector(p5d, uzw0, 1000);
                    Point pcn11 = PTaddVector(p43d, v432b, 1000);
                    Point pcn21 = PTaddVector(p43d, uzw0, 1000);
                    Point pcn51 = PTaddVector(p5g, uy0, -tf1);
                    Point pcn52 = PTjdPlane(pcn51, v432, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                    Point p92 = PTaddVector(pcn52, ux, ZH33);
                    Point p94 = PTjdPlane(p92, v1b, p5d, pcn1, pcn2);
                    // With ZH26 = 200, ZH27 = 30, ZH28 = 100 and ZH29 = 20, the outline around p94
                    // reaches ±100 along v83 at its base and 80 along v432 at the sides, then
                    // narrows to ±70 at the far edge, 100 along.
                    Point p94z = PTaddVector(p94, v83, 0.5 * ZH26);
                    Point p94a = PTaddVector(p94z, v432, ZH28 - ZH29);
                    Point p94a1 = PTaddVector(p94, v83, -0.5 * ZH26);
                    Point p95 = PTaddVector(p94a1, v432, ZH28 - ZH29);
                    Point p96 = PTaddVector(p94, v432, ZH28);
                    Point p96a3 = PTaddVector(p96, v83, 0.5 * ZH26 - ZH27);
                    Point p96c3 = PTaddVector(p96, v83, -0.5 * ZH26 + ZH27);
                    unconnect.Add(new ContourPoint(p94z, null));
                    unconnect.Add(new ContourPoint(p94a, null));
                    unconnect.Add(new ContourPoint(p96a3, null));
                    unconnect.Add(new ContourPoint(p96c3, null));
                    unconnect.Add(new ContourPoint(p95, null));
                    unconnect.Add(new ContourPoint(p94a1, null));
                    Identifier plate11x = CreatePlate(unconnect, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11x) as Part);
                    if (ZH30 == 0 || ZH30 == 3)
                    {
                        ArrayList unconnectx = new ArrayList();
                        Point Unconnectx1 = PTaddVector(p41a1, v83, 0.5 * ZHX26);
                        Point Unconnectx2 = PTaddVector(Unconnectx1, v432b, ZHX28 - ZHX29);
                        Point Unconnectx3 = PTaddVector(p41a1, v83, -0.5 * ZHX26);
                        Point Unconnectx4 = PTaddVector(Unconnectx3, v432b, ZHX28 - ZHX29);
                        Point Unconnectx5 = PTaddVector(p41a1, v432b, ZHX28);
                        Point Unconnectx6 = PTaddVector(Unconnectx5, v83, 0.5 * ZHX26 - ZHX27);
                        Point Unconnectx7 = PTaddVector(Unconnectx5, v83, -0.5 * ZHX26 + ZHX27);
                        unconnectx.Add(new ContourPoint(Unconnectx1, null));
                        unconnectx.Add(new ContourPoint(Unconnectx2, null));
                        unconnectx.Add(new ContourPoint(Unconnectx6, null));
                        unconnectx.Add(new ContourPoint(Unconnectx7, null));
                        unconnectx.Add(new ContourPoint(Unconnectx4, null));
                        unconnectx.Add(new ContourPoint(Unconnectx3, null));
                        Identifier plate11y = CreatePlate(unconnectx, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11y) as Part);
                    }
                }
                //------------------------连接角钢------------------------------
                Identifier plate11a1 = null;
                // These four Identifiers stay null unless the ZH38 = 0 block below creates them.
                // The ZH39 cuts test plate11a1 and plate111 before cutting each pair.
                Identifier plate11b1 = null;
                Identifier plate111 = null;
                Identifier plate11b11 = null;
                // ZH38 = 0 adds the same clipped-corner strips sized by ZH22 to ZH25 at the
                // corners of the fitted end: p47a3 and p46a3 on the v432 side, measured along v83
                // and v432.
                if (ZH38 == 0)
                {
                    ArrayList unconnect = new ArrayList();
                    Point Con1 = PTaddVector(p47a3, v83, ZH24);
                    Point Con2 = PTaddVector(Con1, v432, ZH22 - ZH23);
                    Point Con3 = PTaddVector(p47a3, v432, ZH22);
                    Point Con4 = PTaddVector(Con3, v83, ZH24 - ZH25);
                    unconnect.Add(new ContourPoint(p47a3, null));
                    unconnect.Add(new ContourPoint(Con1, null));
                    unconnect.Add(new ContourPoint(Con2, null));
                    unconnect.Add(new ContourPoint(Con4, null));
                    unconnect.Add(new ContourPoint(Con3, null));
                    plate11a1 = CreatePlate(unconnect, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11a1) as Part);
                    ArrayList unconnect23 = new ArrayList();
                    Point Uncon1 = PTaddVector(p46a3, v83, -ZH24);
                    Point Uncon2 = PTaddVector(Uncon1, v432, ZH22 - ZH23);
                    Point Uncon3 = PTaddVector(p46a3, v432, ZH22);
                    Point Uncon4 = PTaddVector(Uncon3, v83, -ZH24 + ZH25);
                    unconnect23.Add(new ContourPoint(p46a3, null));
                    unconnect23.Add(new ContourPoint(Uncon1, null));
                    unconnect23.Add(new ContourPoint(Uncon2, null));
                    unconnect23.Add(new ContourPoint(Uncon4, null));
                    unconnect23.Add(new ContourPoint(Uncon3, null));
                    plate11b1 = CreatePlate(unconnect23, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                    CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11b1) as Part);
                    // For ZH30 = 2, which built the PolyBeam support and Plate17 plate above, only
                    // the v432 pair is built. Other forms also get p48a3 and p47a33, measured
                    // along v432b.
                    if (ZH30 != 2)
                    {
                        ArrayList unconnect1 = new ArrayList();
                        Point Con11 = PTaddVector(p48a3, v83, ZH24);
                        Point Con21 = PTaddVector(Con11, v432b, ZH22 - ZH23);
                        Point Con31 = PTaddVector(p48a3, v432b, ZH22);
                        Point Con41 = PTaddVector(Con31, v83, ZH24 - ZH25);
                        unconnect1.Add(new ContourPoint(p48a3, null));
                        unconnect1.Add(new ContourPoint(Con11, null));
                        unconnect1.Add(new ContourPoint(Con21, null));
                        unconnect1.Add(new ContourPoint(Con41, null));
                        unconnect1.Add(new ContourPoint(Con31, null));
                        plate111 = CreatePlate(unconnect1, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.FRONT);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate111) as Part);
                        ArrayList unconnect2 = new ArrayList();
                        Point Uncon11 = PTaddVector(p47a33, v83, -ZH24);
                        Point Uncon21 = PTaddVector(Uncon11, v432b, ZH22 - ZH23);
                        Point Uncon31 = PTaddVector(p47a33, v432b, ZH22);
                        Point Uncon41 = PTaddVector(Uncon31, v83, -ZH24 + ZH25);
                        unconnect2.Add(new ContourPoint(p47a33, null));
                        unconnect2.Add(new ContourPoint(Uncon11, null));
                        unconnect2.Add(new ContourPoint(Uncon21, null));
                        unconnect2.Add(new ContourPoint(Uncon41, null));
                        unconnect2.Add(new ContourPoint(Uncon31, null));
                        plate11b11 = CreatePlate(unconnect2, this.Plate11PartPre, this.Plate11PartSta, "SJ", 1, this.Plate11Name, "PL" + this.Plate11Prof, this.Plate11Mat, Position.DepthEnum.BEHIND);
                        CreateWeld(_model.SelectModelObject(Secondaries[0]) as Part, _model.SelectModelObject(plate11b11) as Part);
                    }
                }
                // ZH39 = 1 cuts the secondary with three outlines: cut1 on the v432 side, and
                // unless ZH30 = 2 also cut2 across the two corners and cut3 on the v432b side.
                // Each Plate11 pair is cut with the matching outline when it exists.
                if (ZH39 == 1)
                {
                    Point pcb = PTjdPlane(p43b, v432, new Point(ZH2, 0, 0), new Point(ZH2, 100, 0), new Point(ZH2, 0, 100));
                    Point pcc = PTjdPlane(p43d, v432b, new Point(ZH2, 0, 0), new Point(ZH2, 100, 0), new Point(ZH2, 0, 100));
                    // pcb5 lies ZH34 from pcb along the bisector of v432 and vab. pcb4 is the
                    // midpoint of the two points ZH34 along each direction, and v1a points from
                    // pcb to it. pcc5 is built the same way from v432b and -vab.
                    Point pcb1 = PTaddVector(pcb, v432, -4 * ZH2);
                    Point pcb2 = PTaddVector(pcb, v432, ZH34);
                    Point pcb3 = PTaddVector(pcb, vab, ZH34);
                    Point pcb4 = new Point(0.5 * (pcb2.X + pcb3.X), 0.5 * (pcb2.Y + pcb3.Y), 0.5 * (pcb2.Z + pcb3.Z));
                    Vector v1a = new Vector(pcb4.X - pcb.X, pcb4.Y - pcb.Y, pcb4.Z - pcb.Z);
                    Point pcb5 = PTaddVector(pcb, v1a, ZH34);
                    Point pcc1 = PTaddVector(pcc, v432b, -4 * ZH2);
                    Point pcc2 = PTaddVector(pcc, v432b, ZH34);
                    Point pcc3 = PTaddVector(pcc, vab, -ZH34);
                    Point pcc4 = new Point(0.5 * (pcc2.X + pcc3.X), 0.5 * (pcc2.Y + pcc3.Y), 0.5 * (pcc2.Z + pcc3.Z));
                    Vector v1c = new Vector(pcc4.X - pcc.X, pcc4.Y - pcc.Y, pcc4.Z - pcc.Z);
                    Point pcc5 = PTaddVector(pcc, v1c, ZH34);
                    // pcn52 and pcn53 are p43b and p43c on X = ZH1. p92 and p93 lie ZH33 along
                    // local Y from them, and p94/p95 come from those along v1b against planes
                    // through p5d or p43d.
                    Point pcn52 = PTjdPlane(p43b, v432, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                    Point pcn53 = PTjdPlane(p43c, v432b, new Point(ZH1, 0, 0), new Point(ZH1, 1000, 0), new Point(ZH1, 0, 1000));
                    Point p92 = PTaddVector(pcn52, ux, ZH33);
                    Point p93 = PTaddVector(pcn53, ux, ZH33);
                    // p92b and p93b lie 2*ZH1 against local X from the X = ZH1 points, so cut1 and
                    // cut3 reach past the fitted end.
                    Point p92b = PTaddVector(pcn52, uy, -2 * ZH1);
                    Point p93b = PTaddVector(pcn53, uy, -2 * ZH1);
                    double co3 = ZH32 * 3.1415926 / 180;
                    Vector v1b = new Vector(1000 * Math.Sin(co3), 1000 * Math.Cos(co3), 0);
                    Point pcn1 = PTaddVector(p5d, v1, 1000);
                    Point pcn2 = PTaddVector(p5d, uzw0, 1000);
                    Point pcn11 = PTaddVector(p43d, v432b, 1000);
                    Point pcn21 = PTaddVector(p43d, uzw0, 1000);
                    Point p94 = PTjdPlane(p92, v1b, p5d, pcn1, pcn2);
                    Point p95 = PTjdPlane(p93, v1b, p43d, pcn11, pcn21);
                    // p94c and p95c close the two outlines at fixed offsets from p92, p94, p93 and
                    // pcc3.
                    Point p94c = new Point(p92.X - 20, p94.Y + 120, p94.Z);
                    Point p95c = new Point(p93.X - 20, pcc3.Y - 2, p95.Z);
                    ArrayList cut1 = new ArrayList();
                    cut1.Add(new ContourPoint(p92b, null));
                    cut1.Add(new ContourPoint(pcn52, null));
                    cut1.Add(new ContourPoint(p92, null));
                    cut1.Add(new ContourPoint(p94, null));
                    cut1.Add(new ContourPoint(p94c, null));
                    // The secondary is cut through 2*B1 + 200. The Plate11 pieces are cut through
                    // 3*B + 20, where B is the value read from the primary at the start.
                    CreatePlateCutting(_model.SelectModelObject(Secondaries[0]) as Part, cut1, Convert.ToDouble(2 * B1 + 200));
                    if (plate11a1 != null)
                    {
                        CreatePlateCutting(_model.SelectModelObject(plate11a1) as Part, cut1, Convert.ToDouble(3 * B + 20));
                        CreatePlateCutting(_model.SelectModelObject(plate11b1) as Part, cut1, Convert.ToDouble(3 * B + 20));
                    }
                    if (ZH30 != 2)
                    {
                        // cut2 joins the two corner notches. pcb1 and pcc1 start 4*ZH2 back along
                        // v432 and v432b, and pcb5 and pcc5 carry arc-point chamfers of ZH16.
                        ArrayList cut2 = new ArrayList();
                        cut2.Add(new ContourPoint(pcb1, null));
                        cut2.Add(new ContourPoint(pcb2, null));
                        cut2.Add(new ContourPoint(pcb5, new Chamfer(ZH16, ZH16, Chamfer.ChamferTypeEnum.CHAMFER_ARC_POINT)));
                        cut2.Add(new ContourPoint(pcb3, null));
                        cut2.Add(new ContourPoint(pcc3, null));
                        cut2.Add(new ContourPoint(pcc5, new Chamfer(ZH16, ZH16, Chamfer.ChamferTypeEnum.CHAMFER_ARC_POINT)));
                        cut2.Add(new ContourPoint(pcc2, null));
                        cut2.Add(new ContourPoint(pcc1, null));
                        CreatePlateCutting(_model.SelectModelObject(Secondaries[0]) as Part, cut2, Convert.ToDouble(2 * B1 + 200));
                        ArrayList cut3 = new ArrayList();
                        cut3.Add(new ContourPoint(p93b, null));
                        cut3.Add(new ContourPoint(pcn53, null));
                        cut3.Add(new ContourPoint(p93, null));
                        cut3.Add(new ContourPoint(p95, null));
                        cut3.Add(new ContourPoint(p95c, null));
                        CreatePlateCutting(_model.SelectModelObject(Secondaries[0]) as Part, cut3, Convert.ToDouble(2 * B1 + 200));
                        if (plate111 != null)
                        {
                            CreatePlateCutting(_model.SelectModelObject(plate111) as Part, cut3, Convert.ToDouble(3 * B + 20));
                            CreatePlateCutting(_model.SelectModelObject(plate11b11) as Part, cut3, Convert.ToDouble(3 * B + 20));
                        }
                    }
                }
                //依据编号计算结果创建腹板剪力板构件区          
                Matrix MP = MatrixFactory.ToCoordinateSystem((_model.SelectModelObject(Primary) as Part).GetCoordinateSystem());
                // p5d and p5f are converted into the primary's coordinate system before the plane
                // switches to it. From here on, points use the primary's local frame: Y across the
                // depth (±0.5*h) and Z across the width (±0.5*B), as the contour points below lay
                // them out.
                Point p105a = MP.Transform(p5d);
                Point p3g1 = MP.Transform(p5f);
                TransformationPlane tran2 = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(
                    new TransformationPlane(
                        (_model.SelectModelObject(Primary) as Part).GetCoordinateSystem()));
                // ZA23 to ZA26 each turn on a ZH11 clearance at one edge of the pad plates; any
                // value other than 1 leaves that clearance at 0. ZA23 also sets push0, and ZA25
                // sets pull1, to BeamP3B, which shortens the ZA24/ZA26 stiffener members at those
                // ends.
                double push = 0;//悬挑支座端生成加劲肋板所需要的局部切角参数
                double pull = 0;//连接支座端生成加劲肋板所需要的局部切角参数
                double push1 = 0;//悬挑支座端生成焊接钢板所需要的局部切角参数
                double pull1 = 0;//连接支座段生成焊接钢板所需要的局部切角参数
                double push0 = 0;//中部加劲肋板所需要局部切角的参数
                double pull0 = 0;//中部加劲肋板所需要局部切角的参数
                if (ZA23 == 1)
                {
                    push = ZH11;
                    push0 = BeamP3B;
                }
                if (ZA24 == 1)
                {
                    pull = ZH11;
                }
                if (ZA25 == 1)
                {
                    push1 = ZH11;
                    pull1 = BeamP3B;
                }
                if (ZA26 == 1)
                {
                    pull0 = ZH11;
                }
                // chP1B has radius ZH10 on each pad-plate corner. ZH10A = 1 makes it straight, 2
                // makes it an arc, and any other value gives no chamfer.
                Chamfer chP1B = new Chamfer(ZH10, ZH10, Chamfer.ChamferTypeEnum.CHAMFER_NONE);
                if (ZH10A == 1)
                {
                    chP1B = new Chamfer(ZH10, ZH10, Chamfer.ChamferTypeEnum.CHAMFER_LINE);
                }
                if (ZH10A == 2)
                {
                    chP1B = new Chamfer(ZH10, ZH10, Chamfer.ChamferTypeEnum.CHAMFER_ARC);
                }
                // For czh "Z", LA1 is the primary's PROFILE.CANTILEVER report value plus tw, and
                // it is the inset from each width edge. czh "M" below repeats this work with LA1
                // equal to the flange thickness, and czh "I" builds web plates instead.
                if (czh == "Z")//创建左侧腹板加强剪力板及安装垫板
                {
                    double LA1 = 0;
                    (_model.SelectModelObject(Primary) as Part).GetReportProperty("PROFILE.CANTILEVER", ref LA1);
                    LA1 = LA1 + tw;
                    // Plate6Prof = 0 skips the whole pad plate on the p105a side, along with its
                    // holes and stiffeners.
                    if (Plate6Prof != 0)
                    {
                        Identifier plate6a = null;
                        ArrayList P3 = new ArrayList();//创建节点板参数
                        // The Plate6 outline lies in the plane X = p105a.X - 0.5*Plate6Prof. It
                        // spans Y from -0.5*h + tf + pull to 0.5*h - tf - pull0, and Z from -0.5*B
                        // + LA1 + push1 to 0.5*B - LA1 - push. With h = 400, tf = 16, B = 300, LA1
                        // = 20 and no clearances it covers Y ±184 and Z ±130.
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, 0.5 * B - LA1 - push), chP1B));//标记节点板上部1号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h - tf - pull0, 0.5 * B - LA1 - push), chP1B));//标记节点板上部2号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h - tf - pull0, -0.5 * B + LA1 + push1), chP1B));//标记节点板下部2号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, -0.5 * B + LA1 + push1), chP1B));//标记节点板下部1号点
                        plate6a = CreatePlate(P3, this.Plate6PartPre, this.Plate6PartSta, "A", 1, this.Plate6Name, "PL" + Plate6Prof, this.Plate6Mat, Position.DepthEnum.MIDDLE);
                        // K4D > 0 adds a 2×2 hole pattern. It starts at the bottom edge and at Z =
                        // (push1 - push)/2, the midpoint of the two Z edges. Its spacings equal
                        // the plate height and width less 2*K4Dw, so the example above with K4Dw =
                        // 20 gives 328 by 220.
                        if (K4D > 0)//以下用于切割左侧垫板钢板
                        {
                            Point p117 = new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, (push1 - push) * 0.5);
                            Point p118 = new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h, (push1 - push) * 0.5);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;//左侧螺栓孔群坐标
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 2, (h - 2 * tf - pull - pull0 - 2 * K4Dw).ToString(), 2, (B - 2 * LA1 - push - push1 - 2 * K4Dw).ToString());
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate6a) as Part, K4D, K4Dw, rotation11);//创建左侧垫板孔
                        }
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate6a) as Part);
                        // A BeamP3T above 0.5 builds BeamP3 stiffener pairs, one on each face of
                        // Plate6. They sit at X = p105a.X + 0.5*BeamP3T and p105a.X - Plate6Prof -
                        // 0.5*BeamP3T, symmetric about the plate's plane at p105a.X -
                        // 0.5*Plate6Prof.
                        if (BeamP3T > 0.5)//创建左侧垫板与梁柱间的加劲肋板
                        {
                            if (ZA24 == 1)
                            {
                                Identifier beam3c = null;
                                // The ZA24 pair runs across the width at Y = -0.5*h + tf +
                                // 0.5*BeamP3B, between Z = 0.5*B - LA1 - push0 and -0.5*B + LA1 +
                                // pull1. For BeamP3B = 80 this is 40 above Y = -0.5*h + tf.
                                Point p115a = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3c = CreateBeam(p115a, p116a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3c) as Part);
                                Identifier beam3d = null;
                                Point p115ab = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a2 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3d = CreateBeam(p115ab, p116a2, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3d) as Part);
                            }
                            // The ZA26 pair mirrors the ZA24 pair at Y = 0.5*h - tf - 0.5*BeamP3B.
                            if (ZA26 == 1)//当连接支座上侧采用切角处理的时候
                            {
                                Identifier beam5 = null;
                                Point p113a = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114 = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5 = CreateBeam(p113a, p114, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5) as Part);
                                Identifier beam5g = null;
                                Point p113c = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114a = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5g = CreateBeam(p113c, p114a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5g) as Part);
                            }
                            //创建和上翼缘板的焊接钢板相配套的钢板
                            if (ZA23 == 1)
                            {
                                // The ZA23 and ZA25 pairs instead run over the depth, from Y =
                                // -0.5*h + tf to 0.5*h - tf, at Z = 0.5*B - LA1 - 0.5*BeamP3B and
                                // at its negative, with rotation TOP.
                                Identifier beam3f = null;
                                Point p115z = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116c = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3f = CreateBeam(p115z, p116c, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3f) as Part);
                                Identifier beam3g = null;
                                Point p115f = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116h = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3g = CreateBeam(p115f, p116h, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3g) as Part);
                            }
                            //创建和下翼缘板的焊接钢板相配套的钢板
                            if (ZA25 == 1)
                            {
                                Identifier beam3h = null;
                                Point p115a1 = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116c1 = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3h = CreateBeam(p115a1, p116c1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3h) as Part);
                                Identifier beam3i = null;
                                Point p115f1 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116f1 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3i = CreateBeam(p115f1, p116f1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3i) as Part);
                            }
                        }
                        // BoltHole1Size > 0 adds one hole of that size at Y = 0, Z = 0 through a
                        // 1×1 pattern, with its direction point 0.5*h up.
                        if (BoltHole1Size > 0)//对垫板中心开孔
                        {
                            Point p117 = new Point(p105a.X - (0.5 * Plate6Prof), 0, 0);
                            Point p118 = new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h, 0);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 1, "0", 1, "0");
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate6a) as Part, BoltHole1Size, 0, rotation11);
                        }
                    }
                    // Plate7 repeats Plate6 on the p3g1 side, at X = p3g1.X - ZH16 +
                    // 0.5*Plate7Prof. Its stiffener pairs sit at p3g1.X - ZH16 + Plate7Prof +
                    // 0.5*BeamP3T and p3g1.X - ZH16 - 0.5*BeamP3T.
                    if (Plate7Prof != 0)//创建右侧垫板
                    {
                        Identifier plate7a = null;
                        ArrayList P3g = new ArrayList();
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, 0.5 * B - LA1 - push), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h - tf - pull0, 0.5 * B - LA1 - push), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h - tf - pull0, -0.5 * B + LA1 + push1), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, -0.5 * B + LA1 + push1), chP1B));
                        plate7a = CreatePlate(P3g, this.Plate7PartPre, this.Plate7PartSta, "A", 1, this.Plate7Name, "PL" + Plate7Prof, this.Plate7Mat, Position.DepthEnum.MIDDLE);
                        if (K4D > 0)//以下用于切割右侧垫板钢板
                        {
                            Point p117 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, (push1 - push) * 0.5);
                            Point p118 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h, (push1 - push) * 0.5);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 2, (h - 2 * tf - pull - pull0 - 2 * K4Dw).ToString(), 2, (B - 2 * LA1 - push - push1 - 2 * K4Dw).ToString());
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate7a) as Part, K4D, K4Dw, rotation11);
                        }
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate7a) as Part);
                        if (BeamP3T > 0.5)//创建右侧垫板与梁柱间的加劲肋板
                        {
                            if (ZA24 == 1)
                            {
                                Identifier beam3c = null;
                                Point p115a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3c = CreateBeam(p115a, p116a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3c) as Part);
                                Identifier beam3d = null;
                                Point p115ab = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a2 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3d = CreateBeam(p115ab, p116a2, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3d) as Part);
                            }
                            if (ZA26 == 1)//当连接支座上侧采用切角处理的时候
                            {
                                Identifier beam5 = null;
                                Point p113a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5 = CreateBeam(p113a, p114, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5) as Part);
                                Identifier beam5g = null;
                                Point p113c = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114a = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5g = CreateBeam(p113c, p114a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5g) as Part);
                            }
                            //创建和上翼缘板的焊接钢板相配套的钢板
                            if (ZA23 == 1)
                            {
                                Identifier beam3f = null;
                                Point p115z = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116c = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3f = CreateBeam(p115z, p116c, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3f) as Part);
                                Identifier beam3g = null;
                                Point p115f = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116h = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3g = CreateBeam(p115f, p116h, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3g) as Part);
                            }
                            //创建和下翼缘板的焊接钢板相配套的钢板
                            if (ZA25 == 1)
                            {
                                Identifier beam3h = null;
                                Point p115a1 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116c1 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3h = CreateBeam(p115a1, p116c1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3h) as Part);
                                Identifier beam3i = null;
                                Point p115f1 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116f1 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3i = CreateBeam(p115f1, p116f1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3i) as Part);
                            }
                        }
                        if (BoltHole1Size > 0)//对垫板中心开孔
                        {
                            Point p117 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0, 0);
                            // This centre hole's direction point is at -0.5*h in Y, opposite to
                            // the Plate6 one.
                            Point p118 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -0.5 * h, 0);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 1, "0", 1, "0");
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate7a) as Part, BoltHole1Size, 0, rotation11);
                        }
                    }
                }
                if (czh == "M")
                {
                    (_model.SelectModelObject(Primary) as Part).GetReportProperty("PROFILE.PLATE_THICKNESS", ref tf);
                    // For czh "M", tf is re-read from PROFILE.PLATE_THICKNESS and LA1 takes that
                    // value. The plates below then follow the "Z" layout with this LA1. For
                    // example, tf = 12 insets every width edge by 12.
                    double LA1 = tf;
                    if (B == 0)
                    {
                        B = h;
                    }
                    //创建左侧腹板加强剪力板及安装垫板
                    if (Plate6Prof != 0)
                    {
                        Identifier plate6a = null;
                        ArrayList P3 = new ArrayList();//创建节点板参数
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, 0.5 * B - LA1 - push), chP1B));//标记节点板上部1号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h - tf - pull0, 0.5 * B - LA1 - push), chP1B));//标记节点板上部2号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h - tf - pull0, -0.5 * B + LA1 + push1), chP1B));//标记节点板下部2号点
                        P3.Add(new ContourPoint(new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, -0.5 * B + LA1 + push1), chP1B));//标记节点板下部1号点
                        plate6a = CreatePlate(P3, this.Plate6PartPre, this.Plate6PartSta, "A", 1, this.Plate6Name, "PL" + Plate6Prof, this.Plate6Mat, Position.DepthEnum.MIDDLE);
                        if (K4D > 0)//以下用于切割左侧垫板钢板
                        {
                            Point p117 = new Point(p105a.X - (0.5 * Plate6Prof), -(0.5 * h) + tf + pull, (push1 - push) * 0.5);
                            Point p118 = new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h, (push1 - push) * 0.5);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;//左侧螺栓孔群坐标
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 2, (h - 2 * tf - pull - pull0 - 2 * K4Dw).ToString(), 2, (B - 2 * LA1 - push - push1 - 2 * K4Dw).ToString());
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate6a) as Part, K4D, K4Dw, rotation11);//创建左侧垫板孔
                        }
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate6a) as Part);
                        if (BeamP3T > 0.5)//创建左侧垫板与梁柱间的加劲肋板
                        {
                            if (ZA24 == 1)
                            {
                                Identifier beam3c = null;
                                Point p115a = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3c = CreateBeam(p115a, p116a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3c) as Part);
                                Identifier beam3d = null;
                                Point p115ab = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a2 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3d = CreateBeam(p115ab, p116a2, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3d) as Part);
                            }
                            if (ZA26 == 1)//当连接支座上侧采用切角处理的时候
                            {
                                Identifier beam5 = null;
                                Point p113a = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114 = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5 = CreateBeam(p113a, p114, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5) as Part);
                                Identifier beam5g = null;
                                Point p113c = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114a = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5g = CreateBeam(p113c, p114a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5g) as Part);
                            }
                            //创建和上翼缘板的焊接钢板相配套的钢板
                            if (ZA23 == 1)
                            {
                                Identifier beam3f = null;
                                Point p115z = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116c = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3f = CreateBeam(p115z, p116c, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3f) as Part);
                                Identifier beam3g = null;
                                Point p115f = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116h = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3g = CreateBeam(p115f, p116h, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3g) as Part);
                            }
                            //创建和下翼缘板的焊接钢板相配套的钢板
                            if (ZA25 == 1)
                            {
                                Identifier beam3h = null;
                                Point p115a1 = new Point(p105a.X + (0.5 * BeamP3T), -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116c1 = new Point(p105a.X + (0.5 * BeamP3T), 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3h = CreateBeam(p115a1, p116c1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3h) as Part);
                                Identifier beam3i = null;
                                Point p115f1 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116f1 = new Point(p105a.X - Plate6Prof - 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3i = CreateBeam(p115f1, p116f1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3i) as Part);
                            }
                        }
                        if (BoltHole1Size > 0)//对垫板中心开孔
                        {
                            Point p117 = new Point(p105a.X - (0.5 * Plate6Prof), 0, 0);
                            Point p118 = new Point(p105a.X - (0.5 * Plate6Prof), 0.5 * h, 0);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 1, "0", 1, "0");
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate6a) as Part, BoltHole1Size, 0, rotation11);
                        }
                    }
                    if (Plate7Prof != 0)//创建右侧垫板
                    {
                        Identifier plate7a = null;
                        ArrayList P3g = new ArrayList();
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, 0.5 * B - LA1 - push), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h - tf - pull0, 0.5 * B - LA1 - push), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h - tf - pull0, -0.5 * B + LA1 + push1), chP1B));
                        P3g.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, -0.5 * B + LA1 + push1), chP1B));
                        plate7a = CreatePlate(P3g, this.Plate7PartPre, this.Plate7PartSta, "A", 1, this.Plate7Name, "PL" + Plate7Prof, this.Plate7Mat, Position.DepthEnum.MIDDLE);
                        if (K4D > 0)//以下用于切割右侧垫板钢板
                        {
                            Point p117 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -(0.5 * h) + tf + pull, (push1 - push) * 0.5);
                            Point p118 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0.5 * h, (push1 - push) * 0.5);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 2, (h - 2 * tf - pull - pull0 - 2 * K4Dw).ToString(), 2, (B - 2 * LA1 - push - push1 - 2 * K4Dw).ToString());
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate7a) as Part, K4D, K4Dw, rotation11);
                        }
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate7a) as Part);
                        if (BeamP3T > 0.5)//创建右侧垫板与梁柱间的加劲肋板
                        {
                            if (ZA24 == 1)
                            {
                                Identifier beam3c = null;
                                Point p115a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3c = CreateBeam(p115a, p116a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3c) as Part);
                                Identifier beam3d = null;
                                Point p115ab = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p116a2 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf + 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam3d = CreateBeam(p115ab, p116a2, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3d) as Part);
                            }
                            if (ZA26 == 1)//当连接支座上侧采用切角处理的时候
                            {
                                Identifier beam5 = null;
                                Point p113a = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5 = CreateBeam(p113a, p114, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5) as Part);
                                Identifier beam5g = null;
                                Point p113c = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, 0.5 * B - LA1 - push0);
                                Point p114a = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf - 0.5 * BeamP3B, -0.5 * B + LA1 + pull1);
                                beam5g = CreateBeam(p113c, p114a, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.FRONT, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam5g) as Part);
                            }
                            //创建和上翼缘板的焊接钢板相配套的钢板
                            if (ZA23 == 1)
                            {
                                Identifier beam3f = null;
                                Point p115z = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116c = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3f = CreateBeam(p115z, p116c, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3f) as Part);
                                Identifier beam3g = null;
                                Point p115f = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                Point p116h = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf, 0.5 * B - LA1 - 0.5 * BeamP3B);
                                beam3g = CreateBeam(p115f, p116h, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3g) as Part);
                            }
                            //创建和下翼缘板的焊接钢板相配套的钢板
                            if (ZA25 == 1)
                            {
                                Identifier beam3h = null;
                                Point p115a1 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116c1 = new Point(p3g1.X - ZH16 + Plate7Prof + 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3h = CreateBeam(p115a1, p116c1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3h) as Part);
                                Identifier beam3i = null;
                                Point p115f1 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, -0.5 * h + tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                Point p116f1 = new Point(p3g1.X - ZH16 - 0.5 * BeamP3T, 0.5 * h - tf, -0.5 * B + LA1 + 0.5 * BeamP3B);
                                beam3i = CreateBeam(p115f1, p116f1, BeamP3PartPre, BeamP3PartSta, "A", 1, BeamP3Name, "PL" + BeamP3T + "*" + BeamP3B, BeamP3Mat, Position.PlaneEnum.MIDDLE, Position.RotationEnum.TOP, Position.DepthEnum.MIDDLE);
                                CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(beam3i) as Part);
                            }
                        }
                        if (BoltHole1Size > 0)//对垫板中心开孔
                        {
                            Point p117 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, 0, 0);
                            Point p118 = new Point(p3g1.X - ZH16 + 0.5 * Plate7Prof, -0.5 * h, 0);
                            BoltArray boltArrayg = new BoltArray();
                            boltArrayg.FirstPosition = p117;
                            boltArrayg.SecondPosition = p118;
                            SetBoltXYdistance(boltArrayg, 1, "0", 1, "0");
                            Position.RotationEnum rotation11 = Position.RotationEnum.TOP;
                            CreateRoundHole(boltArrayg, _model.SelectModelObject(plate7a) as Part, BoltHole1Size, 0, rotation11);
                        }
                    }
                }
                //---------------------------连接钢板--只用于与腹板连接--------------------------------------           
                if (czh == "I")
                {
                    // h87 and w87 move the inner edges of the web-side plates out by the space
                    // Plate8 takes. ZH17 1 or 3 set h87, and 2 or 3 set w87, to Plate8Prof. ZH17 =
                    // 4 sets both to half of Plate8Prof - tw: Plate8Prof = 16 with tw = 8 gives 4,
                    // which matches the ±8 faces of a centred 16 plate.
                    double h87 = 0;
                    double w87 = 0;
                    if (ZH17 == 1 || ZH17 == 3)
                    {
                        h87 = Plate8Prof;
                    }
                    if (ZH17 == 2 || ZH17 == 3)
                    {
                        w87 = Plate8Prof;
                    }
                    if (ZH17 == 4)
                    {
                        w87 = 0.5 * Plate8Prof - 0.5 * tw;
                        h87 = 0.5 * Plate8Prof - 0.5 * tw;
                    }
                    // Plate2 (at p105a) and Plate4 (at p3g1) lie on the +Z side of the web, from Z
                    // = 0.5*tw + h87 to 0.5*B - ZH9, and within ZH8 of Y = ±(0.5*h - tf). Plate3
                    // and Plate5 mirror them on the -Z side using w87. Only the two corners next
                    // to the web get chP1B.
                    if (Plate2Prof != 0)
                    {
                        Identifier plate2 = null;
                        ArrayList P3d = new ArrayList();
                        P3d.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate2Prof, -0.5 * h + tf + ZH8, 0.5 * tw + h87), chP1B));
                        P3d.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate2Prof, 0.5 * h - tf - ZH8, 0.5 * tw + h87), chP1B));
                        P3d.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate2Prof, 0.5 * h - tf - ZH8, 0.5 * B - ZH9), null));
                        P3d.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate2Prof, -0.5 * h + tf + ZH8, 0.5 * B - ZH9), null));
                        plate2 = CreatePlate(P3d, this.Plate2PartPre, this.Plate2PartSta, "A", 1, this.Plate2Name, "PL" + Plate2Prof, this.Plate2Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate2) as Part);
                    }
                    if (Plate4Prof != 0)
                    {
                        Identifier plate4 = null;
                        ArrayList P3dn = new ArrayList();
                        P3dn.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate4Prof, -0.5 * h + tf + ZH8, 0.5 * tw + h87), chP1B));
                        P3dn.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate4Prof, 0.5 * h - tf - ZH8, 0.5 * tw + h87), chP1B));
                        P3dn.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate4Prof, 0.5 * h - tf - ZH8, 0.5 * B - ZH9), null));
                        P3dn.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate4Prof, -0.5 * h + tf + ZH8, 0.5 * B - ZH9), null));
                        plate4 = CreatePlate(P3dn, this.Plate4PartPre, this.Plate4PartSta, "A", 1, this.Plate4Name, "PL" + Plate4Prof, this.Plate4Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate4) as Part);
                    }
                    if (Plate3Prof != 0)//创建左侧主梁腹板下方连接剪力板
                    {
                        Identifier plate3 = null;
                        ArrayList P3dnf = new ArrayList();
                        Position.DepthEnum depth11 = Position.DepthEnum.FRONT;
                        P3dnf.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate3Prof, -0.5 * h + tf + ZH8, -0.5 * tw - w87), chP1B));
                        P3dnf.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate3Prof, 0.5 * h - tf - ZH8, -0.5 * tw - w87), chP1B));
                        P3dnf.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate3Prof, 0.5 * h - tf - ZH8, -0.5 * B + ZH9), null));
                        P3dnf.Add(new ContourPoint(new Point(p105a.X - 0.5 * Plate3Prof, -0.5 * h + tf + ZH8, -0.5 * B + ZH9), null));
                        plate3 = CreatePlate(P3dnf, this.Plate3PartPre, this.Plate3PartSta, "A", 1, this.Plate3Name, "PL" + Plate3Prof, this.Plate3Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate3) as Part);
                    }
                    if (Plate5Prof != 0)//创建右侧主梁腹板下方连接剪力板
                    {
                        Identifier plate5 = null;
                        ArrayList P3dnf2 = new ArrayList();
                        P3dnf2.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate5Prof, -0.5 * h + tf + ZH8, -0.5 * tw - w87), chP1B));
                        P3dnf2.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate5Prof, 0.5 * h - tf - ZH8, -0.5 * tw - w87), chP1B));
                        P3dnf2.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate5Prof, 0.5 * h - tf - ZH8, -0.5 * B + ZH9), null));
                        P3dnf2.Add(new ContourPoint(new Point(p3g1.X - ZH16 + 0.5 * Plate5Prof, -0.5 * h + tf + ZH8, -0.5 * B + ZH9), null));
                        plate5 = CreatePlate(P3dnf2, this.Plate5PartPre, this.Plate5PartSta, "A", 1, this.Plate5Name, "PL" + Plate5Prof, this.Plate5Mat, Position.DepthEnum.MIDDLE);
                        CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate5) as Part);
                    }
                    // A Plate8Prof above 0.2 adds the Plate8 web plates, which span X from p105a.X
                    // + ZH14 to p3g1.X - ZH16 - ZH15 and Y ±0.5*ZH13. ZH17 = 1 places one on +Z, 2
                    // one on -Z, 3 both, and 4 one in the web plane.
                    if (Plate8Prof > 0.2)
                    {
                        if (ZH17 == 1 || ZH17 == 3)
                        {
                            Identifier plate8a = null;
                            ArrayList plate8b = new ArrayList();
                            Position.DepthEnum depth13 = Position.DepthEnum.MIDDLE;
                            // Its contour at Z = 0.5*tw + 0.5*Plate8Prof with MIDDLE depth puts
                            // one face on Z = 0.5*tw and the other at 0.5*tw + Plate8Prof, the
                            // edge Plate2 and Plate4 start from.
                            Point P3dnf31 = new Point(p105a.X + ZH14, -0.5 * ZH13, 0.5 * tw + 0.5 * Plate8Prof);
                            ContourPoint p3dnf31 = new ContourPoint(P3dnf31, null);
                            plate8b.Add(p3dnf31);
                            Point P3dnf32 = new Point(p105a.X + ZH14, 0.5 * ZH13, 0.5 * tw + 0.5 * Plate8Prof);
                            ContourPoint p3dnf32 = new ContourPoint(P3dnf32, null);
                            plate8b.Add(p3dnf32);
                            Point P3dnf33 = new Point(p3g1.X - ZH16 - ZH15, 0.5 * ZH13, 0.5 * tw + 0.5 * Plate8Prof);
                            ContourPoint p3dnf33 = new ContourPoint(P3dnf33, null);
                            plate8b.Add(p3dnf33);
                            Point P3dnf34 = new Point(p3g1.X - ZH16 - ZH15, -0.5 * ZH13, 0.5 * tw + 0.5 * Plate8Prof);
                            ContourPoint p3dnf34 = new ContourPoint(P3dnf34, null);
                            plate8b.Add(p3dnf34);
                            plate8a = CreatePlate(plate8b, this.Plate8PartPre, this.Plate8PartSta, "A", 1, this.Plate8Name, "PL" + Plate8Prof, this.Plate8Mat, Position.DepthEnum.MIDDLE);
                            Point Bdnf33 = new Point(p105a.X + ZH14, 0, 0);
                            Point Bdnf32 = new Point(p3g1.X - ZH16 - ZH15, 0, 0);
                            // The group runs along the plate from its X start. Bolt = false with
                            // Hole1 and Hole2 set, and Plate8 as both bolted parts, produces only
                            // holes in Plate8. The holes are slotted by BoltHole3SizeX and
                            // BoltHole3SizeY and shifted BoltHole3DX from the start point.
                            BoltArray boltarrayx = new BoltArray();
                            boltarrayx.FirstPosition = Bdnf33;
                            boltarrayx.SecondPosition = Bdnf32;
                            SetBoltXYdistance(boltarrayx, this.BoltHole3NumX, this.BoltHole3DisX, this.BoltHole3NumY, this.BoltHole3DisY);
                            boltarrayx.PartToBeBolted = _model.SelectModelObject(plate8a) as Part;
                            boltarrayx.PartToBoltTo = _model.SelectModelObject(plate8a) as Part;
                            boltarrayx.BoltSize = this.BoltHole3Size;
                            boltarrayx.Tolerance = 0.0;
                            boltarrayx.BoltStandard = "HS8.8";
                            boltarrayx.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;
                            boltarrayx.CutLength = 205;
                            boltarrayx.Position.Depth = Position.DepthEnum.MIDDLE;
                            boltarrayx.Position.Plane = Position.PlaneEnum.MIDDLE;
                            boltarrayx.Position.Rotation = Position.RotationEnum.FRONT;
                            boltarrayx.Bolt = false;
                            boltarrayx.StartPointOffset.Dx = this.BoltHole3DX;
                            boltarrayx.Hole2 = boltarrayx.Hole1 = true;
                            boltarrayx.SlottedHoleX = this.BoltHole3SizeX;
                            boltarrayx.SlottedHoleY = this.BoltHole3SizeY;
                            boltarrayx.Insert();
                            CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate8a) as Part);
                        }
                        if (ZH17 == 2 || ZH17 == 3)
                        {
                            Identifier plate8a1 = null;
                            ArrayList plate8c = new ArrayList();
                            Position.DepthEnum depth14 = Position.DepthEnum.MIDDLE;
                            Point P3dnf31 = new Point(p105a.X + ZH14, -0.5 * ZH13, -0.5 * tw - 0.5 * Plate8Prof);
                            ContourPoint p3dnf31 = new ContourPoint(P3dnf31, null);
                            plate8c.Add(p3dnf31);
                            Point P3dnf32 = new Point(p105a.X + ZH14, 0.5 * ZH13, -0.5 * tw - 0.5 * Plate8Prof);
                            ContourPoint p3dnf32 = new ContourPoint(P3dnf32, null);
                            plate8c.Add(p3dnf32);
                            Point P3dnf33 = new Point(p3g1.X - ZH16 - ZH15, 0.5 * ZH13, -0.5 * tw - 0.5 * Plate8Prof);
                            ContourPoint p3dnf33 = new ContourPoint(P3dnf33, null);
                            plate8c.Add(p3dnf33);
                            Point P3dnf34 = new Point(p3g1.X - ZH16 - ZH15, -0.5 * ZH13, -0.5 * tw - 0.5 * Plate8Prof);
                            ContourPoint p3dnf34 = new ContourPoint(P3dnf34, null);
                            plate8c.Add(p3dnf34);
                            plate8a1 = CreatePlate(plate8c, this.Plate8PartPre, this.Plate8PartSta, "A", 1, this.Plate8Name, "PL" + Plate8Prof, this.Plate8Mat, depth14);
                            Point Bdnf33 = new Point(p105a.X + ZH14, 0, 0);
                            Point Bdnf32 = new Point(p3g1.X - ZH16 - ZH15, 0, 0);
                            BoltArray boltarrayx = new BoltArray();
                            boltarrayx.FirstPosition = Bdnf33;
                            boltarrayx.SecondPosition = Bdnf32;
                            SetBoltXYdistance(boltarrayx, this.BoltHole3NumX, this.BoltHole3DisX, this.BoltHole3NumY, this.BoltHole3DisY);
                            boltarrayx.PartToBeBolted = _model.SelectModelObject(plate8a1) as Part;
                            boltarrayx.PartToBoltTo = _model.SelectModelObject(plate8a1) as Part;
                            boltarrayx.BoltSize = this.BoltHole3Size;
                            boltarrayx.Tolerance = 0.0;
                            boltarrayx.BoltStandard = "HS8.8";
                            boltarrayx.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;
                            boltarrayx.CutLength = 205;
                            boltarrayx.Position.Depth = Position.DepthEnum.MIDDLE;
                            boltarrayx.Position.Plane = Position.PlaneEnum.MIDDLE;
                            boltarrayx.Position.Rotation = Position.RotationEnum.FRONT;
                            boltarrayx.Bolt = false;
                            boltarrayx.StartPointOffset.Dx = this.BoltHole3DX;
                            boltarrayx.Hole2 = boltarrayx.Hole1 = true;
                            boltarrayx.SlottedHoleX = this.BoltHole3SizeX;
                            boltarrayx.SlottedHoleY = this.BoltHole3SizeY;
                            boltarrayx.Insert();
                            CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate8a1) as Part);
                        }
                        // ZH17 = 4 centres Plate8 on Z = 0, in the web plane, and creates no hole
                        // group.
                        if (ZH17 == 4)
                        {
                            Identifier plate8a = null;
                            ArrayList plate8b = new ArrayList();
                            Position.DepthEnum depth13 = Position.DepthEnum.MIDDLE;
                            Point P3dnf31 = new Point(p105a.X + ZH14, -0.5 * ZH13, 0);
                            ContourPoint p3dnf31 = new ContourPoint(P3dnf31, null);
                            plate8b.Add(p3dnf31);
                            Point P3dnf32 = new Point(p105a.X + ZH14, 0.5 * ZH13, 0);
                            ContourPoint p3dnf32 = new ContourPoint(P3dnf32, null);
                            plate8b.Add(p3dnf32);
                            Point P3dnf33 = new Point(p3g1.X - ZH16 - ZH15, 0.5 * ZH13, 0);
                            ContourPoint p3dnf33 = new ContourPoint(P3dnf33, null);
                            plate8b.Add(p3dnf33);
                            Point P3dnf34 = new Point(p3g1.X - ZH16 - ZH15, -0.5 * ZH13, 0);
                            ContourPoint p3dnf34 = new ContourPoint(P3dnf34, null);
                            plate8b.Add(p3dnf34);
                            plate8a = CreatePlate(plate8b, this.Plate8PartPre, this.Plate8PartSta, "A", 1, this.Plate8Name, "PL" + Plate8Prof, this.Plate8Mat, depth13);
                            CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate8a) as Part);
                            // The same rectangle is cut out of the primary through a depth of tw,
                            // opening the web where the in-plane Plate8 sits.
                            ArrayList plate8x = new ArrayList();
                            plate8x.Add(new ContourPoint(new Point(p105a.X + ZH14, -0.5 * ZH13, 0), null));
                            plate8x.Add(new ContourPoint(new Point(p105a.X + ZH14, 0.5 * ZH13, 0), null));
                            plate8x.Add(new ContourPoint(new Point(p3g1.X - ZH16 - ZH15, 0.5 * ZH13, 0), null));
                            plate8x.Add(new ContourPoint(new Point(p3g1.X - ZH16 - ZH15, -0.5 * ZH13, 0), null));
                            CreatePlateCutting(_model.SelectModelObject(Primary) as Part, plate8x, Convert.ToDouble(tw));
                        }
                    }
                }
                //端板加强板
                if (ZH18 == 1 && Plate19Prof != 0)
                {
                    // With ZH18 = 1 and a non-zero Plate19Prof, Plate19 covers the whole section
                    // and overhangs it. It spans Y from -0.5*h - ZH20 to 0.5*h + ZH20 and Z
                    // ±(0.5*B + ZH21), at X = p105a.X + ZH19 - 0.5*Plate19Prof.
                    Identifier plate19a = null;
                    ArrayList p99 = new ArrayList();
                    Position.DepthEnum depth11 = Position.DepthEnum.MIDDLE;
                    // 0.5*h - h - ZH20 equals -0.5*h - ZH20, so h = 400 with ZH20 = 10 gives a Y
                    // range of ±210.
                    Point p99a1 = new Point(p105a.X + ZH19 - 0.5 * Plate19Prof, 0.5 * h - h - ZH20, 0.5 * B + ZH21);
                    ContourPoint p99A1 = new ContourPoint(p99a1, null);
                    p99.Add(p99A1);
                    Point p99a2 = new Point(p105a.X + ZH19 - 0.5 * Plate19Prof, 0.5 * h + ZH20, 0.5 * B + ZH21);
                    ContourPoint p99A2 = new ContourPoint(p99a2, null);
                    p99.Add(p99A2);
                    Point p99a3 = new Point(p105a.X + ZH19 - 0.5 * Plate19Prof, 0.5 * h + ZH20, -0.5 * B - ZH21);
                    ContourPoint p99A3 = new ContourPoint(p99a3, null);
                    p99.Add(p99A3);
                    Point p99a4 = new Point(p105a.X + ZH19 - 0.5 * Plate19Prof, 0.5 * h - h - ZH20, -0.5 * B - ZH21);
                    ContourPoint p99A4 = new ContourPoint(p99a4, null);
                    p99.Add(p99A4);
                    plate19a = CreatePlate(p99, this.Plate19PartPre, this.Plate19PartSta, "A", 1, this.Plate19Name, "PL" + Plate19Prof, this.Plate19Mat, depth11);
                    // CreateFitting receives the primary and two points on X = p105a.X + ZH19 -
                    // Plate19Prof, which is one full plate thickness back from ZH19, where the
                    // plate's far face lies under MIDDLE depth.
                    Point p98 = new Point(p105a.X + ZH19 - Plate19Prof, -0.5 * h, 0);
                    Point p98c = new Point(p105a.X + ZH19 - Plate19Prof, 0, 0);
                    Beam beam11 = _model.SelectModelObject(Primary) as Beam;
                    CreateFitting(beam11, p98, p98c);
                    CreateWeld(_model.SelectModelObject(Primary) as Part, _model.SelectModelObject(plate19a) as Part);
                }
                // transform0 equals the plane current on entry, so the success path ends in the
                // same plane that the catch block restores.
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(transform0);
            }
            catch (Exception ex)
            {
                // The entry plane is restored before the message box opens. This keeps the model
                // out of the temporary planes while the dialog waits.
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(planeBeforeRun);
                MessageBox.Show("输入参数错误导致，" + ex.Message + "请尝试在节点界面中每清空一个格子点一下修改，直到不报错了，说明本格子内容输入有误", "优构节点报错提示！");
                // Returning false reports the failure to the caller. Parts inserted before the
                // exception are not removed by this code.
                return false;
            }
            return true;
        }
    }
}
