/*
 * Builds a small steel test scene in the open model and runs one connection module on it. Main
 * inserts two parts through Insert, wraps their IDs in YGPart and dispatches on the first argument
 * to a CJModule call with a freshly built property object. It then lists every model object whose
 * ID is above the second part's, each formatted by Describe and P. The exit code is 0 only when
 * the module reported success.
 */
using System;
using System.Globalization;
using System.Linq;
using RaldaRa.Plugins.Models;
using RaldaRa.Plugins.Models.ShuXings;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using VGTekla;

namespace RaldaRaModelsExample
{
    // Puts a column and a beam (for the BB_ splices: two beams in line) into the model, runs the module named
    // on the command line with its default properties, and prints what the module made.
    class Program
    {
        static int Main(string[] args)
        {
            // With no argument the CB_Stiffener case runs; any name starting with BB_ takes the
            // two-beam layout.
            string name = args.Length > 0 ? args[0] : "CB_Stiffener";
            bool splice = name.StartsWith("BB_");
            // column on the origin, its web in the XZ plane; beam along Y onto the web. Splice: beam 1 ends 5 short of the origin, beam 2 starts 5 after it.
            YGPart Z = new YGPart(Insert(splice ? "HN400*200*8*13" : "HW400*400*13*21", new Point(0, splice ? -3000 : 0, splice ? 3000 : 0), new Point(0, splice ? -5 : 0, splice ? 3000 : 4000)));
            // In the splice layout Z ends at y = -5 and C starts at y = 5, leaving a gap of 10
            // centred on origin. Otherwise C starts at y = 200.
            YGPart C = new YGPart(Insert("HN400*200*8*13", new Point(0, splice ? 5 : 200, 3000), new Point(0, 3000, 3000)));
            Dian origin = new Dian(0, 0, 3000);
            // x runs along the beams (model Y) and y points up (model Z). Together with origin
            // they form the frame passed to CB_BeamBQBan and the BB_ modules.
            XiangL x = new XiangL(0, 1, 0), y = new XiangL(0, 0, 1);
            bool ok;
            switch (name)
            {
                case "CB_Stiffener": { var s = new CB_Stiffener_ShuXing(); ok = CJModule.CB_Stiffener(Z, C, 0, 0, 0, ref s); break; }
                case "CB_ColBQBan": { var s = new CB_ColBQBan_ShuXing(); ok = CJModule.CB_ColBQBan(Z, C, ref s); break; }
                // The point passed here is C's own start point in the column layout.
                case "CB_BeamBQBan": { var s = new CB_BeamBQBan_ShuXing { Type_BQB = 1 }; ok = CJModule.CB_BeamBQBan(C, new Dian(0, 200, 3000), x, y, ref s); break; }
                case "CB_Bracket": { var s = new CB_Bracket_ShuXing(); ok = CJModule.CB_Bracket(Z, C, 0, ref s); break; }
                case "CB_Bracket_Offset": { var s = new CB_Bracket_ShuXing(); ok = CJModule.CB_Bracket(Z, C, 0, 100.0, ref s); break; }
                case "CB_Bracket_DaoJ": { var s = new CB_Bracket_ShuXing(); ok = CJModule.CB_Bracket(Z, C, 0, new DaoJ { DX = 20, DY = 20, Type = 1 }, ref s); break; }
                case "BB_Bolted": { var s = new BB_Bolted_ShuXing(); ok = CJModule.BB_Bolted(Z, C, 10, origin, x, y, 0, ref s); break; }
                case "BB_CutHPK": { var s = new BB_CutHPK_ShuXing(); ok = CJModule.BB_CutHPK(Z, C, origin, x, y, true, ref s); break; }
                // Z and C are inserted before the switch, so an unknown name still leaves both
                // parts in the model.
                default:
                    Console.WriteLine("usage: RaldaRaModelsExample CB_Stiffener|CB_ColBQBan|CB_BeamBQBan|CB_Bracket|CB_Bracket_Offset|CB_Bracket_DaoJ|BB_Bolted|BB_CutHPK");
                    return 1;
            }
            Console.WriteLine(name + " returned " + ok);
            // The filter counts on objects made by the module getting IDs above C, the last part
            // inserted here. Anything else in the model with a higher ID is listed too.
            ModelObjectEnumerator made = new Model().GetModelObjectSelector().GetAllObjects();
            while (made.MoveNext())
                if (made.Current.Identifier.ID > C.ID) Console.WriteLine(Describe(made.Current));
            return ok ? 0 : 1;
        }

        /// <summary>
        /// Tries each known model type in turn and falls back to the ID and type name for any other
        /// object.
        /// </summary>
        static string Describe(ModelObject o)
        {
            string text = "#" + o.Identifier.ID + " " + o.GetType().Name;
            if (o is Beam beam) return text + " " + beam.Profile.ProfileString + " " + P(beam.StartPoint) + " - " + P(beam.EndPoint);
            if (o is ContourPlate plate) return text + " " + plate.Profile.ProfileString + " " + string.Join(" ", plate.Contour.ContourPoints.ToArray().Select(c => P((Point)c)));
            if (o is PolyBeam poly) return text + " " + poly.Profile.ProfileString + " " + string.Join(" ", poly.Contour.ContourPoints.ToArray().Select(c => P((Point)c)));
            if (o is BoltGroup bolts) return text + " " + bolts.BoltStandard + " M" + bolts.BoltSize + " parts #" + bolts.PartToBoltTo.Identifier.ID + " #" + bolts.PartToBeBolted.Identifier.ID + ", " + bolts.BoltPositions.Count + (bolts.Bolt ? " bolts" : " holes");
            if (o is BaseWeld weld) return text + " #" + weld.MainObject.Identifier.ID + " to #" + weld.SecondaryObject.Identifier.ID;
            if (o is BooleanPart cut) return text + " cuts #" + cut.Father.Identifier.ID;
            if (o is Fitting fit) return text + " fits #" + fit.Father.Identifier.ID + " at " + P(fit.Plane.Origin);
            return text;
        }

        /// <summary>
        /// Uses the invariant culture so that decimals print with a dot, and keeps at most one
        /// decimal: 2999.96 prints as 3000 and 12.34 as 12.3.
        /// </summary>
        static string P(Point p) { return string.Format(CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#})", p.X, p.Y, p.Z); }

        /// <summary>
        /// Every part is given Q345B. The returned ID is what YGPart is built from in Main.
        /// </summary>
        static int Insert(string profile, Point start, Point end)
        {
            Beam part = new Beam(start, end);
            part.Profile.ProfileString = profile;
            part.Material.MaterialString = "Q345B";
            part.Insert();
            return part.Identifier.ID;
        }
    }
}
