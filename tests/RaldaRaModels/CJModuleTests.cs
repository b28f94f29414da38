/*
 * Checks CJModule's connection builders on parts made by hand in the host's in-memory model. Each
 * test resets the model and inserts a column and a beam (or two beams) wrapped as YGPart. It then
 * calls one builder with a fresh ShuXing object passed by ref and reads the created plates, bolts,
 * fittings and cuts back by id or by type. Positions are checked in global coordinates. Some tests
 * also check that the builders leave the work plane as they found it, and that a section they
 * cannot handle gives false with nothing inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldaRa.Plugins.Models;
using RaldaRa.Plugins.Models.Base;
using RaldaRa.Plugins.Models.ShuXings;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using VGTekla;
using Xunit;
using static Helpers;

namespace Tests.RaldaRaModels
{
    // The modules work on the one in-memory model of the host stand-in (TestSettings.cs runs the tests one at a time).
    public class CJModuleTests
    {
        // A column HW400 on the origin (web in the XZ plane, flanges at x = ±200) and a beam HN400 along Y onto its web, axis at z = 3000.
        YGPart Z, C;

        /// <summary>
        /// The beam starts at y = 200, level with the flange tips of the 400 wide column, and runs
        /// away from the web along Y.
        /// </summary>
        public CJModuleTests() { Setup(new Point(0, 200, 3000), new Point(0, 3000, 3000)); }

        void Setup(Point beamStart, Point beamEnd)
        {
            // Reset clears the shared model, so later counts include only the parts made in this
            // test.
            Model.Reset();
            Z = new YGPart(Insert("HW400*400*13*21", new Point(0, 0, 0), new Point(0, 0, 4000)));
            C = new YGPart(Insert("HN400*200*8*13", beamStart, beamEnd));
        }

        /// <summary>
        /// A failed insert fails the test at once, and the new part's id is returned.
        /// </summary>
        static int Insert(string profile, Point start, Point end)
        {
            Beam part = new Beam(start, end);
            part.Profile.ProfileString = profile;
            Assert.True(part.Insert());
            return part.Identifier.ID;
        }

        /// <summary>
        /// The object is selected by id and has to be of type T; otherwise the assertion fails.
        /// </summary>
        static T Get<T>(int id) where T : ModelObject { return Assert.IsAssignableFrom<T>(new Model().SelectModelObject(new Tekla.Structures.Identifier(id))); }

        static List<Point> Corners(int id) { return Get<ContourPlate>(id).Contour.ContourPoints.Cast<Point>().ToList(); }

        [Fact]
        public void WorkPlaneIsSetWhereTheBeamMeetsTheColumnWeb()
        {
            // The work plane origin has to be where the beam axis meets the web, at (0, 0, 3000).
            // Local x runs along global Y and local y along global Z, so local (1,0,0) maps to (0,
            // 1, 3000).
            Assert.Equal(0, ModuleBase.GetColBeamZuoBX(Z.ID, C.ID));
            Matrix toGlobal = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
            Assert.Equal(new Point(0, 0, 3000), toGlobal.Transform(new Point()));
            Assert.Equal(new Point(0, 1, 3000), toGlobal.Transform(new Point(1, 0, 0)));
            Assert.Equal(new Point(0, 0, 3001), toGlobal.Transform(new Point(0, 1, 0)));
        }

        [Fact]
        public void DistanceBetweenTwoPoints()
        {
            Assert.Equal(5, new Point(1, 1, 1).GetDistance(new Point(4, 5, 1)));
        }

        [Fact]
        public void StiffenersGoBehindTheWebAtBothBeamFlanges()
        {
            var s = new CB_Stiffener_ShuXing();
            Assert.True(CJModule.CB_Stiffener(Z, C, 0, 0, 0, ref s));
            // The top stiffener lies at z 3195, on the side away from the beam (y from -190 to
            // -6.5), within x ±169.
            Assert.All(Corners(s.B_Top.ID), p => { Assert.Equal(3195, p.Z, 3); Assert.InRange(p.Y, -190, -6.5); Assert.InRange(p.X, -169, 169); });
            // The bottom stiffener mirrors the top one about the beam axis: 3000 - 195 = 2805.
            Assert.All(Corners(s.B_Bottom.ID), p => Assert.Equal(2805, p.Z, 3));
            Assert.All(Corners(s.B_Mid.ID), p => Assert.Equal(0, p.X, 3));
            // After a successful call the work plane is global again: (1,2,3) maps to itself.
            Assert.Equal(new Point(1, 2, 3), new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.Transform(new Point(1, 2, 3)));
        }

        [Fact]
        public void ColumnPlateOnTheWebGetsItsGridOfHoles()
        {
            var s = new CB_ColBQBan_ShuXing();
            Assert.True(CJModule.CB_ColBQBan(Z, C, ref s));
            List<Point> corners = Corners(s.B_BQB.ID);
            // All plate corners lie at y = 11.5, and the plate reaches up to z = 3350.
            Assert.All(corners, p => Assert.Equal(11.5, p.Y, 3));
            Assert.Equal(3350, corners.Max(p => p.Z), 3);
            // Exactly one bolt array may exist. Bolt is false, so it makes holes only, here a 7 ×
            // 4 grid of 28 positions.
            BoltArray holes = Assert.Single(Objects<BoltArray>());
            Assert.False(holes.Bolt);
            Assert.Equal(7 * 4, holes.BoltPositions.Count);
            // Every hole lies within the plate's x range and within 350 of the beam axis height.
            Assert.All(holes.BoltPositions.Cast<Point>(), p => { Assert.InRange(p.X, corners.Min(q => q.X), corners.Max(q => q.X)); Assert.InRange(p.Z, 2650, 3350); });
        }

        [Fact]
        public void BeamFlangePlatesComeInPairsAboveAndBelow()
        {
            // With Type_BQB = 1 the plates come as two lists: [0] above the beam and [1] below it.
            var s = new CB_BeamBQBan_ShuXing { Type_BQB = 1 };
            Assert.True(CJModule.CB_BeamBQBan(C, new Dian(0, 200, 3000), new XiangL(0, 1, 0), new XiangL(0, 0, 1), ref s));
            Assert.Equal(2, s.BQBIDList.Count);
            // The upper plates lie at z 3195, 100 to 135 from the beam axis in x, and there are
            // four plates in all.
            Assert.All(s.BQBIDList[0], id => Assert.All(Corners(id), p => { Assert.Equal(3195, p.Z, 3); Assert.InRange(Math.Abs(p.X), 100, 135); }));
            Assert.All(s.BQBIDList[1], id => Assert.All(Corners(id), p => Assert.Equal(2805, p.Z, 3)));
            Assert.Equal(4, s.BQBIDList.Sum(l => l.Count));
        }

        // The three CB_Bracket overloads: plain, with an offset, with the chamfer.
        Func<CB_Bracket_ShuXing, bool>[] Brackets(DaoJ chamfer)
        {
            return new Func<CB_Bracket_ShuXing, bool>[]
            {
                s => CJModule.CB_Bracket(Z, C, 0, ref s),
                s => CJModule.CB_Bracket(Z, C, 0, 100.0, ref s),
                s => CJModule.CB_Bracket(Z, C, 0, chamfer, ref s),
            };
        }

        [Fact]
        public void BracketOverloadsMakeAWebAndBothFlanges()
        {
            foreach (var run in Brackets(new DaoJ { DX = 20, DY = 20, Type = 1 }))
            {
                // A fresh Setup before each overload means every run starts from the column and
                // beam only.
                Setup(new Point(0, 200, 3000), new Point(0, 3000, 3000));
                Assert.True(run(new CB_Bracket_ShuXing()));
                List<ContourPlate> plates = Objects<ContourPlate>();
                // One plate has to lie in the plane x = 0 and reach y = 500, and another has to
                // lie flat at z 3195.
                Assert.Contains(plates, p => Corners(p.Identifier.ID).All(q => q.X == 0) && Corners(p.Identifier.ID).Max(q => q.Y) == 500);
                Assert.Contains(plates, p => Corners(p.Identifier.ID).All(q => Math.Abs(q.Z - 3195) < 1e-6));
                // There has to be a single PolyBeam whose first contour point is at z 2760, and
                // one boolean cut.
                PolyBeam bottom = Assert.Single(Objects<PolyBeam>());
                Assert.Equal(2760, bottom.Contour.ContourPoints.Cast<Point>().First().Z, 3);
                Assert.Single(Objects<BooleanPart>());
            }
        }

        [Fact]
        public void BottomPlateCornersInTheColumnAreLevelWhenTheFlangesDifferInThickness()
        {
            foreach (var run in Brackets(new DaoJ()))
            {
                Setup(new Point(0, 200, 3000), new Point(0, 3000, 3000));
                // Different top and bottom plate thicknesses (20 and 12) test the level bottom
                // corners. The name BOTTOM picks those plates out.
                var s = new CB_Bracket_ShuXing { IsWholeBottomY = 1 };
                s.B_TopY.T = 20;
                s.B_BottomY.T = 12;
                s.B_BottomY.名称 = "BOTTOM";
                Assert.True(run(s));
                List<ContourPlate> bottoms = Objects<ContourPlate>().Where(p => p.Name == "BOTTOM").ToList();
                Assert.NotEmpty(bottoms);
                // For each bottom plate, its first two corners have to share the same z.
                Assert.All(bottoms, p => Assert.Equal(Corners(p.Identifier.ID)[0].Z, Corners(p.Identifier.ID)[1].Z, 3));
            }
        }

        [Fact]
        public void SplicePlatesAreBoltedToBothBeams()
        {
            // The two beams are collinear along Y with a gap from y = -5 to 5 around the splice
            // point at y = 0.
            Setup(new Point(0, 5, 3000), new Point(0, 3000, 3000));
            Z = new YGPart(Insert("HN400*200*8*13", new Point(0, -3000, 3000), new Point(0, -5, 3000)));
            var s = new BB_Bolted_ShuXing();
            Assert.True(CJModule.BB_Bolted(Z, C, 10, new Dian(0, 0, 3000), new XiangL(0, 1, 0), new XiangL(0, 0, 1), 0, ref s));
            List<ContourPlate> plates = Objects<ContourPlate>();
            // The two splice plates sit at x = -9 and 9, one on each side of the webs.
            Assert.Equal(new[] { -9.0, 9.0 }, plates.Select(p => Corners(p.Identifier.ID)[0].X).OrderBy(x => x));
            List<BoltArray> bolts = Objects<BoltArray>();
            Assert.Equal(2, bolts.Count);
            Assert.Contains(bolts, b => b.GetOtherPartsToBolt().Cast<Part>().Any(p => p.Identifier.ID == C.ID));
            Assert.Contains(bolts, b => b.GetOtherPartsToBolt().Cast<Part>().Any(p => p.Identifier.ID == Z.ID));
            // Each bolt array joins one beam, and both arrays hold 2 × 3 positions.
            Assert.All(bolts, b => Assert.Equal(2 * 3, b.BoltPositions.Count));
        }

        [Fact]
        public void GrooveCutFitsTheBraceCutsBothAndAddsBackingBars()
        {
            Setup(new Point(0, 5, 3000), new Point(0, 3000, 3000));
            Z = new YGPart(Insert("HN400*200*8*13", new Point(0, -3000, 3000), new Point(0, -5, 3000)));
            var s = new BB_CutHPK_ShuXing();
            Assert.True(CJModule.BB_CutHPK(Z, C, new Dian(0, 0, 3000), new XiangL(0, 1, 0), new XiangL(0, 0, 1), true, ref s));
            // The single fitting cuts at y = 3, inside C's start at y = 5.
            Assert.Equal(3, Assert.Single(Objects<Fitting>()).Plane.Origin.Y, 3);
            // C was inserted before Z here, so the expected order {C, Z} matches only if later
            // inserts get larger ids.
            Assert.Equal(new[] { C.ID, Z.ID }, Objects<BooleanPart>().Select(b => b.Father.Identifier.ID).OrderBy(i => i));
            List<Beam> bars = Objects<Beam>().Where(b => b.Profile.ProfileString.StartsWith("PL")).ToList();
            Assert.Equal(2, bars.Count);
            // Both backing bars are PL beams, each 220 long.
            Assert.All(bars, b => Assert.Equal(220, Distance.PointToPoint(b.StartPoint, b.EndPoint), 3));
            // the second bar is a copy of the first: it keeps the first's rotation
            Assert.All(bars, b => Assert.Equal(bars[0].Position.RotationOffset, b.Position.RotationOffset));
        }

        [Fact]
        public void WrongSectionsReturnFalseAndMakeNothing()
        {
            // The rectangular tube stands at x = 1000, clear of the other two parts.
            YGPart tube = new YGPart(Insert("RHS400*400*16", new Point(1000, 0, 0), new Point(1000, 0, 4000)));
            var st = new CB_Stiffener_ShuXing();
            var sc = new CB_ColBQBan_ShuXing();
            var sb = new CB_BeamBQBan_ShuXing();
            var sk = new CB_Bracket_ShuXing();
            var sl = new BB_Bolted_ShuXing();
            var sh = new BB_CutHPK_ShuXing();
            Assert.False(CJModule.CB_Stiffener(tube, C, 0, 0, 0, ref st));
            Assert.False(CJModule.CB_ColBQBan(tube, C, ref sc));
            Assert.False(CJModule.CB_BeamBQBan(tube, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0), ref sb));
            Assert.False(CJModule.CB_Bracket(Z, tube, 0, ref sk));
            Assert.False(CJModule.CB_Bracket(tube, C, 0, 100.0, ref sk));
            Assert.False(CJModule.CB_Bracket(Z, tube, 0, new DaoJ(), ref sk));
            Assert.False(CJModule.BB_Bolted(tube, C, 10, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0), 0, ref sl));
            Assert.False(CJModule.BB_CutHPK(Z, tube, new Dian(), new XiangL(1, 0, 0), new XiangL(0, 1, 0), true, ref sh));
            // All eight calls fail, and the model still holds only the column, the beam and the
            // tube.
            Assert.Equal(3, new Model().GetModelObjectSelector().GetAllObjects().GetSize());
        }

        [Fact]
        public void AfterAnErrorTheWorkPlaneIsPutBack()
        {
            // a beam on the column flange: its axis never meets the web plane
            Setup(new Point(200, 0, 3000), new Point(3000, 0, 3000));
            // The work plane is set to a non-global plane: origin (100, 200, 300), local x along
            // global Y and local y along global -X.
            TransformationPlane before = new TransformationPlane(new Point(100, 200, 300), new Vector(0, 1, 0), new Vector(-1, 0, 0));
            new Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(before);
            var s = new CB_Stiffener_ShuXing();
            Assert.False(CJModule.CB_Stiffener(Z, C, 0, 0, 0, ref s));
            // The planes are compared by where each sends the test point (1,2,3).
            Assert.Equal(before.TransformationMatrixToGlobal.Transform(new Point(1, 2, 3)), new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.Transform(new Point(1, 2, 3)));
        }
    }
}
