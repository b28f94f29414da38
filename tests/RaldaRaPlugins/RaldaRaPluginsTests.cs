// Tests of the RaldaRa plug-ins AB228, AB216, AB230 and their dialogs, run through the ModelHost runner (each plug-in assembly loaded by path).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;
using static Helpers;

namespace RaldaRaPlugins.Tests
{
    public class RaldaRaPluginsTests
    {
        /// <summary>
        /// Each plug-in is loaded from its own folder's Debug output, named after the plug-in.
        /// </summary>
        private static string Dll(string folder, string name) { return Path.Combine(Repo.Root, folder, "bin", "Debug", name + ".dll"); }

        // A new model folder (attribute files go to its attributes/ folder).
        public RaldaRaPluginsTests()
        {
            // xUnit makes a new instance for each test, so every test gets its own model folder.
            NewModelFolder();
        }

        private static string Run(string folder, string name, params string[] extraLines)
        {
            string file = Path.Combine(Model.ModelPath, "input.txt");
            // The example input is named after the plug-in, and extraLines such as "attributes
            // standard" are appended after it.
            File.WriteAllLines(file, File.ReadAllLines(Path.Combine(Repo.Root, "examples", "RaldaRa", name + ".txt")).Concat(extraLines));
            string output = ModelHost.Host.Run(Dll(folder, name), file, null);
            // Every run has to report success and must not have written a MessageBox line.
            Assert.Contains("plug-in " + name + " ran: True", output);
            Assert.DoesNotContain("MessageBox", output);
            return output;
        }

        [Fact]
        public void AB228_BraceWithGussetsOnBothSidesOfIt()
        {
            string output = Run("015_LanneVio", "AB228");
            string brace = Lines(output, "Beam", "name=斜撑 profile=HN200*100*5.5*8").Single();
            Assert.Equal(2, Lines(output, "Fitting").Count);
            List<string> plates = Lines(output, "ContourPlate", "profile=PL12");
            Assert.Equal(8, plates.Count);
            Assert.Equal(8, Lines(output, "Weld").Count);
            // the beam's gussets lie on both sides of the brace's end on the beam (x), the column's on both sides of its end on the column (z),
            // each mirrored across the web (y)
            List<double> x = plates.Take(4).Select(p => Points(p, "contour")[0][0]).ToList(), z = plates.Skip(4).Select(p => Points(p, "contour")[0][2]).ToList();
            Assert.True(x.Min() < Points(brace, "points")[0][0] && Points(brace, "points")[0][0] < x.Max());
            Assert.True(z.Min() < Points(brace, "points")[1][2] && Points(brace, "points")[1][2] < z.Max());
            // Each plate's first contour y is ±4 or ±5, placing one plate of each mirrored pair on
            // each side of the web.
            Assert.All(plates, p => Assert.Contains(Points(p, "contour")[0][1], new[] { -4.0, 4.0, -5.0, 5.0 }));
        }

        [Fact]
        public void AB216_SeatPlateAndMirroredStiffenersAsThickAsTheWeb()
        {
            string output = Run("019_LanneVio", "AB216");
            Assert.Single(Lines(output, "Beam", "name=座板 profile=PL20*400"));
            // The trailing space in "PL8 " keeps longer profiles such as PL80 from matching.
            List<string> stiffeners = Lines(output, "ContourPlate", "name=加劲板 profile=PL8 ");
            Assert.Equal(8, stiffeners.Count);
            // Half of the eight stiffeners start at positive y, mirroring the other half.
            Assert.Equal(4, stiffeners.Count(s => Points(s, "contour")[0][1] > 0));
            Assert.Equal(9, Lines(output, "Weld").Count);
        }

        [Fact]
        public void AB230_PlateBoltedAtBothRodsAndRodsCut()
        {
            string output = Run("020_LanneVio", "AB230");
            Assert.Single(Lines(output, "Beam", "name=板 profile=PL6*60"));
            Assert.Single(Lines(output, "Weld"));
            Assert.Equal(2, Points(Lines(output, "BoltArray").Single(), "positions").Count);
            Assert.Equal(2, Lines(output, "Fitting").Count);
        }

        [Fact]
        public void AB228_DialogApplyFeedsTheNextRun_AndModifiesTheSameConnections()
        {
            string dll = Dll("015_LanneVio", "AB228");
            Run("015_LanneVio", "AB228");
            // a second joint of the same kind elsewhere in the model
            var column = new Beam(new Point(10000, 0, 0), new Point(10000, 0, 4000)) { Name = "柱" };
            var beam = new Beam(new Point(10150, 0, 3000), new Point(16000, 0, 3000)) { Name = "梁" };
            column.Profile.ProfileString = "HW300*300*10*15";
            beam.Profile.ProfileString = "HN400*200*8*13";
            column.Insert();
            beam.Insert();
            var second = new Connection { Name = "AB228" };
            second.SetPrimaryObject(column);
            second.SetSecondaryObject(beam);
            second.Insert();
            using (var form = ModelHost.Host.OpenDialog(dll, "AB228"))
            {
                form.Show();
                form.Controls.Find("textBoxD1", true)[0].Text = "500";
                // Apply is called before the button click, so the new D1 of 500 is in place when
                // button1 modifies the connections.
                form.Apply();
                ((Button)form.Controls.Find("button1", true)[0]).PerformClick();
            }
            // Both braces now start 650 past their column: 650 and 10000 + 650.
            Assert.Equal(new[] { 650.0, 10650.0 }, Objects<Beam>().Where(b => b.Name == "斜撑").Select(b => b.StartPoint.X).OrderBy(x => x));
            // A new run with the standard attributes has to produce the same 650 start, showing
            // Apply saved the values.
            Assert.Contains("points=(650, 0, 2800)", Run("015_LanneVio", "AB228", "attributes standard"));
        }

        [Fact]
        public void AB216_DialogModifySavesUnderTheProfileNameForTheNextRun()
        {
            Run("019_LanneVio", "AB216");
            using (var form = ModelHost.Host.OpenDialog(Dll("019_LanneVio", "AB216"), "AB216"))
            {
                form.Show();
                // The seat plate thickness is set to 30, and button4 saves it.
                form.Controls.Find("B1textBox1", true)[0].Text = "30";
                ((Button)form.Controls.Find("button4", true)[0]).PerformClick();
            }
            // the seat plate's thickness, from the values saved under the primary's profile name
            string output = Run("019_LanneVio", "AB216", "attributes HN400-200-8-13");
            Assert.Single(Lines(output, "Beam", "name=座板 profile=PL30*400"));
        }

        [Fact]
        public void AB230_DialogApplyFeedsTheNextRun()
        {
            using (var form = ModelHost.Host.OpenDialog(Dll("020_LanneVio", "AB230"), "AB230"))
            {
                form.Show();
                form.Controls.Find("B1textBox1", true)[0].Text = "10";
                // Apply saves the plate thickness of 10 as the standard attributes, and the next
                // run has to make a PL10*60 plate from them.
                form.Apply();
            }
            Assert.Single(Lines(Run("020_LanneVio", "AB230", "attributes standard"), "Beam", "name=板 profile=PL10*60"));
        }
    }
}
