// Tests of the LanneVio plug-ins (AB601, AB000, AB106, TELDANOR and its dialog), run through the ModelHost runner.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using Xunit;
using static Helpers;

namespace LanneVio.Tests
{
    /// <summary>
    /// The tests share one plug-in assembly path and build each model through the host runner; the
    /// Plugin helper below skips the runner and fills the data object itself.
    /// </summary>
    public class LanneVioTests
    {
        /// <summary>
        /// The path points at the Debug build output under the repository root, so 003_LanneVio has
        /// to be built in Debug before these tests can load it.
        /// </summary>
        private static string Dll { get { return Path.Combine(Repo.Root, "003_LanneVio", "bin", "Debug", "LanneVio.dll"); } }

        /// <summary>
        /// The example file is read relative to the repository root, and extraLines are appended
        /// after its own lines. The TELDANOR test uses this to add its two "attr" lines.
        /// </summary>
        private static string Run(string input, params string[] extraLines)
        {
            return RunLines(File.ReadAllLines(Path.Combine(Repo.Root, input)).Concat(extraLines));
        }

        /// <summary>
        /// Each call starts a fresh model folder, writes the lines to input.txt inside it and
        /// passes that file to the host runner. The runner's whole text output comes back for the
        /// Lines and Points helpers to search.
        /// </summary>
        private static string RunLines(IEnumerable<string> lines)
        {
            // The new model folder is made before ModelPath is read for the input file path.
            NewModelFolder();
            string file = Path.Combine(Tekla.Structures.Model.Model.ModelPath, "input.txt");
            File.WriteAllLines(file, lines);
            return ModelHost.Host.Run(Dll, file, null);
        }

        [Fact]
        public void AB601_MainMemberAndThreeBraces_MakesGussetThroughPlatesBoltsAndWelds()
        {
            string output = Run("examples/LanneVio/AB601.txt");
            Assert.Contains("plug-in AB601 ran: True", output);
            // Each of the three braces has to get exactly one through plate of profile PL14*190.
            // These are counted among the Beam lines.
            Assert.Equal(3, Lines(output, "Beam").Count(l => l.Contains("profile=PL14*190")));
            Assert.Equal(3, Lines(output, "BoltArray").Count);
            // Every bolt array has to hold four positions, one array per through plate.
            Assert.All(Lines(output, "BoltArray"), l => Assert.Equal(4, Points(l, "positions").Count));
            Assert.Equal(3, Lines(output, "Fitting").Count);
            Assert.True(Lines(output, "Weld").Count >= 10);
        }

        [Fact]
        public void AB601_SecondPickNoTube_ReturnsFalseAndMakesNothing()
        {
            // In this input the second pick is not a tube, so the plug-in reports False and no
            // contour plate is written.
            string output = Run("tests/LanneVio/AB601_notube.txt");
            Assert.Contains("plug-in AB601 ran: False", output);
            Assert.Empty(Lines(output, "ContourPlate"));
        }

        [Fact]
        public void AB601_PicksStopAfterTheMainMember_NoComponentIsMade()
        {
            // All pick lines are dropped except "pick 1", so only the main member is picked. The
            // runner then reports that the plug-in did not run.
            string output = RunLines(File.ReadAllLines(Path.Combine(Repo.Root, "examples/LanneVio/AB601.txt")).Where(l => !l.StartsWith("pick") || l == "pick 1"));
            Assert.Contains("plug-in AB601 did not run", output);
            Assert.Empty(Lines(output, "Component"));
            // Only the example's own four beams remain, with no through plates added.
            Assert.Equal(4, Lines(output, "Beam").Count);
        }

        [Fact]
        public void AB601_TwoBracesBelowChord_TheirThroughPlatesStartAtTheChord()
        {
            string output = Run("tests/LanneVio/AB601_below.txt");
            // The first point of each PL14*190 line is taken as the through plate's start.
            List<double[]> starts = Lines(output, "Beam").Where(l => l.Contains("PL14*190")).Select(l => Points(l, "points")[0]).ToList();
            Assert.Equal(2, starts.Count(p => p[2] < 0));
            // Every start lies between 109.5 and 400 from z = 0 in either direction, and exactly
            // two of them lie below it.
            Assert.All(starts, p => Assert.InRange(Math.Abs(p[2]), 109.5, 400));
        }

        [Fact]
        public void TELDANOR_MainAndSecondaryBeam_MakesPlatesBoltGroupsWeldsAndFitsTheBeam()
        {
            // The two attr lines set LuoS1_S to 60 and LuoS1_X to 95. The side plate height check
            // below uses both values.
            string output = Run("examples/LanneVio/TELDANOR.txt", "attr LuoS1_S 60", "attr LuoS1_X 95");
            Assert.Contains("plug-in TELDANOR ran: True", output);
            Assert.Equal(3, Lines(output, "ContourPlate").Count);
            Assert.Equal(3, Lines(output, "Weld").Count);
            List<string> bolts = Lines(output, "BoltArray");
            Assert.Equal(2, bolts.Count);
            // the side plate is bolted to the cover plate (between the main beam's web and flange edge) and to the beam (past its fitted end)
            Assert.All(Points(bolts[0], "positions"), p => Assert.InRange(p[0], 5.5, 150));
            Assert.All(Points(bolts[1], "positions"), p => Assert.InRange(p[0], 160, 330));
            // The fitting plane's origin has to sit at x = 160, compared to one decimal place.
            Assert.Equal(160, Points(Lines(output, "Fitting")[0], "plane")[0][0], 1);
            // the side plate's height is the bolt rows plus its top and bottom edge
            string side = Lines(output, "ContourPlate").Single(l => Points(l, "contour").All(p => p[1] == -12));
            double[] z = Points(side, "contour").Select(p => p[2]).ToArray();
            // With the attr values above, the expected z span is 85 + 60 + 95 = 240.
            Assert.Equal(85 + 60 + 95, z.Max() - z.Min(), 1);
        }

        [Fact]
        public void TELDANOR_BeamStartingOffTheMainWeb_IsFittedToItAndJoinedAsAtTheWeb()
        {
            // Only the secondary beam's start x changes, from 0 to 200, which moves its start off
            // the main web.
            string output = RunLines(File.ReadAllLines(Path.Combine(Repo.Root, "examples/LanneVio/TELDANOR.txt"))
                .Select(l => l.Replace("Q345B 0 0 0 4000 0 0 BEAM", "Q345B 200 0 0 4000 0 0 BEAM")));
            // The beam keeps its shifted points, and it still gets the same three plates and two
            // bolt arrays as a beam at the web.
            Assert.Contains("points=(200, 0, 0)-(4000, 0, 0)", output);
            Assert.Equal(3, Lines(output, "ContourPlate").Count);
            Assert.Equal(2, Lines(output, "BoltArray").Count);
        }

        [Fact]
        public void TELDANOR_BeamStandingUpFromTheMainBeam_ReturnsFalseAndTakesBackTheTemporaryFitting()
        {
            // The secondary beam's end moves to (0, 0, 3000), so it stands up from the main beam
            // instead of running along x.
            string output = RunLines(File.ReadAllLines(Path.Combine(Repo.Root, "examples/LanneVio/TELDANOR.txt"))
                .Select(l => l.Replace("Q345B 0 0 0 4000 0 0 BEAM", "Q345B 0 0 0 0 0 3000 BEAM")));
            Assert.Contains("plug-in TELDANOR ran: False", output);
            // No Fitting line may remain after the False result, including any fitting made during
            // the run.
            Assert.Empty(Lines(output, "Fitting"));
        }

        [Theory]
        [InlineData("examples/LanneVio/AB000.txt", "AB000")]
        [InlineData("examples/LanneVio/AB106.txt", "AB106")]
        public void DongleCheck_NoDongle_RefusesAndMakesNothing(string input, string name)
        {
            // Both plug-ins are run from their example inputs. Each must report False, write the
            // refusal text and create no plates or bolts.
            string output = Run(input);
            Assert.Contains("plug-in " + name + " ran: False", output);
            Assert.Contains("无权使用提醒", output);
            Assert.Empty(Lines(output, "ContourPlate").Concat(Lines(output, "BoltArray")));
        }

        // Behind the dongle check: the data object as the host fills it (host defaults, then the given values).
        private static object Plugin(string pluginType, string dataType, Dictionary<string, object> values)
        {
            // The same assembly path as the runner is used, loaded into the test process.
            Assembly assembly = Assembly.LoadFrom(Dll);
            Type type = assembly.GetType(dataType);
            object data = Activator.CreateInstance(type);
            // Every public field gets a value. Int fields get HostDefaults.Int, double fields
            // HostDefaults.Double and all other fields HostDefaults.String, unless values has an
            // entry under that field's name. A given value has to match the field type exactly
            // (250.0, not 250), or SetValue throws.
            foreach (FieldInfo f in type.GetFields())
            {
                object value = f.FieldType == typeof(int) ? HostDefaults.Int : f.FieldType == typeof(double) ? (object)HostDefaults.Double : HostDefaults.String;
                f.SetValue(data, values.TryGetValue(f.Name, out object given) ? given : value);
            }
            // The plug-in type is constructed with the filled data object as its only constructor
            // argument.
            object plugin = Activator.CreateInstance(assembly.GetType(pluginType), data);
            // GetValuesFromDialog is a non-public instance method taking no arguments. The tests
            // read the plug-in's properties only after this call.
            plugin.GetType().GetMethod("GetValuesFromDialog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
            return plugin;
        }

        /// <summary>
        /// Get reads a public property by name. For a misspelled name GetProperty returns null, and
        /// the call fails with NullReferenceException.
        /// </summary>
        private static object Get(object o, string name) { return o.GetType().GetProperty(name).GetValue(o, null); }

        [Fact]
        public void AB000_BehindCheck_CreatesTheProfileOfTheDialogOfLengthD1()
        {
            // Run gives this test a fresh model folder before the beam is created directly.
            Run("examples/LanneVio/AB000.txt");
            // D1 is given as a double to match its field; every other field keeps its host
            // default.
            object plugin = Plugin("LanneVio.AB000Plugin", "LanneVio.AB000Data", new Dictionary<string, object> { { "D1", 250.0 } });
            var profile = (VGTekla.XG_ShuXing)Get(plugin, "XG1");
            VGTekla.CJID.Liang(new VGTekla.Dian(0.0, 0.0, 0.0), new VGTekla.Dian((double)Get(plugin, "D1"), 0.0, 0.0), profile,
                VGTekla.WeiZhi.PingMWZ.左, VGTekla.WeiZhi.XuanZWZ.中, VGTekla.WeiZhi.ShenDWZ.上);
            // The beam is found by profile string I14, so the XG1 property has to yield that
            // profile for Single to match one beam.
            var beam = Objects<Tekla.Structures.Model.Beam>().Single(b => b.Profile.ProfileString == "I14");
            // The beam runs from the origin to (D1, 0, 0), so its x extent has to equal the given
            // 250.
            Assert.Equal(250, beam.EndPoint.X - beam.StartPoint.X, 1);
        }

        [Fact]
        public void AB106_BehindCheck_DialogValuesWinOverDefaults()
        {
            // Only LuoS1_S and B2_T are given. The test checks that they reach the LuoS1 and B2
            // properties while 下边距 keeps 45 from the defaults.
            object plugin = Plugin("LanneVio.AB106Plugin", "LanneVio.AB106Data", new Dictionary<string, object> { { "LuoS1_S", 70.0 }, { "B2_T", 16.0 } });
            var bolts = (VGTekla.ZenLLuoS_ShuXing)Get(plugin, "LuoS1");
            Assert.Equal(70, bolts.上边距);
            Assert.Equal(45, bolts.下边距);
            Assert.Equal(16, ((VGTekla.Ban_ShuXing)Get(plugin, "B2")).T);
        }

        private static Form Dialog()
        {
            Form form = ModelHost.Host.OpenDialog(Dll, "TELDANOR");
            // CreateControl creates the form's handle and child controls without showing the form,
            // so the handlers invoked later find their controls.
            form.CreateControl();
            return form;
        }

        private static void Click(Form form, string handler)
        {
            // The named non-public handler is invoked as if its button were clicked, with the form
            // as sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void TELDANORDialog_TableRows_BecomeAttributeFilesThatModifyTheConnectionsOfThatBeamProfile()
        {
            // Running the example first puts a TELDANOR connection in the model for the dialog to
            // modify.
            Run("examples/LanneVio/TELDANOR.txt");
            using (Form form = Dialog())
            {
                // Setting Checked to false and then true guarantees a real change to true, which
                // raises the change handler even if the box started checked.
                CheckBox top = Field<CheckBox>(form, "ChkLuoS1_Bolt_S");
                top.Checked = false;
                top.Checked = true;
                DataGridView table = Field<DataGridView>(form, "dataGridView1");
                Assert.True(table.Columns.Contains("LuoS1_S"));
                // The row gives a beam profile and the value 70 for the LuoS1_S column.
                table.Rows.Add("HN300*150*6.5*9", "70");
                Click(form, "OutButton_Click");
                // The attribute file is named after the profile with each * replaced by - and has
                // the extension TELDANOR.
                string file = Path.Combine(Tekla.Structures.Model.Model.ModelPath, "attributes", "HN300-150-6.5-9.TELDANOR");
                Assert.Contains("LuoS1_S 70", File.ReadAllLines(file));
                // This handler is the one expected to apply the saved row to the connections of
                // beams with that profile.
                Click(form, "Btn_ModifySameComs_Click");
            }
            // The side plate is again found by y = -12, this time within 0.01, because the points
            // are read from the model as doubles.
            var side = Objects<Tekla.Structures.Model.ContourPlate>().Single(c => c.Contour.ContourPoints.Cast<Tekla.Structures.Geometry3d.Point>().All(p => Math.Abs(p.Y + 12) < 0.01));
            double[] z = side.Contour.ContourPoints.Cast<Tekla.Structures.Geometry3d.Point>().Select(p => p.Z).ToArray();
            // With LuoS1_S now 70, the span becomes 85 + 70 + 45 = 200.
            Assert.Equal(85 + 70 + 45, z.Max() - z.Min(), 1);
        }
    }
}
