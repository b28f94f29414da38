// Tests of the WELLARIX plug-in (SpliceConn.BeamColY) and its dialog, through the ModelHost runner.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Xunit;
using static Helpers;

namespace SpliceConn.Tests
{
    /// <summary>
    /// Each test writes an input file, runs the WELLARIX plug-in through ModelHost and checks the
    /// text output it returns; the statically imported Helpers (Lines, Points, Objects, Field,
    /// NewModelFolder) pick lines, positions, model objects and private form fields out of it.
    /// </summary>
    public class WellarixTests
    {
        /// <summary>
        /// The tests load the Debug build of the plug-in from the repository, so the dialog and run
        /// tests exercise whatever was last built there.
        /// </summary>
        private static string Dll { get { return Path.Combine(Repo.Root, "021_SpliceConn", "bin", "Debug", "SpliceConn.dll"); } }

        /// <summary>
        /// Every run starts from this example input; Run edits a copy of it and never the file
        /// itself.
        /// </summary>
        private static string Example { get { return Path.Combine(Repo.Root, "examples", "SpliceConn", "WELLARIX.txt"); } }

        // Runs the example with extra input lines (replacing a part line when given one) in a fresh model folder.
        private static string Run(params string[] extraLines)
        {
            // The model folder has to exist before Model.ModelPath is read below, since the input
            // file is written inside it.
            NewModelFolder();
            string[] lines = File.ReadAllLines(Example);
            // Each extra line starting with "part column" replaces every such line of the example,
            // so with several of them the last one wins; Run_BoxColumn uses this to swap the H
            // column for a box column.
            foreach (string extra in extraLines.Where(l => l.StartsWith("part column")))
                lines = lines.Select(l => l.StartsWith("part column") ? extra : l).ToArray();
            string file = Path.Combine(Model.ModelPath, "input.txt");
            // All other extra lines, such as "attr ZH30 1", are appended after the example's own
            // lines, in the order given.
            File.WriteAllLines(file, lines.Concat(extraLines.Where(l => !l.StartsWith("part column"))));
            // The host's output text is what every assertion reads.
            return ModelHost.Host.Run(Dll, file, null);
        }

        /// <summary>
        /// The plate's output line begins with its id; the bolt group must join that id to #2, and
        /// a weld must have #1 as main part and the plate as secondary part.
        /// </summary>
        [Fact]
        public void Run_HColumnAndBeam_MakesPlateBoltedToBeamWeldedToColumn()
        {
            string output = Run();
            Assert.Contains("plug-in WELLARIX ran: True", output);
            // Assert.Single fails on zero lines as well as on two or more, so exactly one plate
            // with this name must be made.
            string plate = Assert.Single(Lines(output, "ContourPlate", " name=节点板 "));
            string id = plate.Split(' ')[0];
            string bolts = Assert.Single(Lines(output, "BoltXYList"));
            Assert.Contains("to=" + id + " bolted=#2", bolts);
            // The default example gives a group of four bolt positions; Run_DeletedBolts and the
            // dialog tests start from this count.
            Assert.Equal(4, Points(bolts, "positions").Count);
            Assert.Contains(Lines(output, "Weld"), l => l.Contains("main=#1 secondary=" + id));
            // the beam is fitted ZH1 (6) off the column's face (x 0), and the run goes through to the column's stiffeners
            Assert.Contains(Lines(output, "Fitting"), l => l.Contains("father=#2 plane=(6, 0, 0)"));
            Assert.Equal(4, Lines(output, "ContourPlate", " name=加劲板 ").Count);
            // The run must finish without writing any MessageBox line to the output.
            Assert.DoesNotContain("MessageBox", output);
            // ZH30 is 0 (end plate only): no bracket
            Assert.DoesNotContain("name=牛腿", output);
        }

        // ZH30 (0, end plate only, is the run above): 1 bracket with plate flanges, 2 bracket with a bent flange, 3 none, 4 bracket without end plate.
        [Theory]
        [InlineData(1, 1, 1, "ContourPlate")]
        [InlineData(2, 1, 1, "PolyBeam")]
        [InlineData(3, 0, 0, null)]
        [InlineData(4, 0, 1, "ContourPlate")]
        public void Run_BracketKinds(int kind, int endPlates, int bracketWebs, string bracketFlange)
        {
            // The kind is appended as an attribute line, so it applies on top of the example's
            // other settings.
            string output = Run("attr ZH30 " + kind);
            // Every end plate carries exactly one bolt group, so both counts are 1 for kinds 1 and
            // 2 and 0 for kinds 3 and 4.
            Assert.Equal(endPlates, Lines(output, "ContourPlate", " name=节点板 ").Count);
            Assert.Equal(endPlates, Lines(output, "BoltXYList").Count);
            Assert.Equal(bracketWebs, Lines(output, "ContourPlate", " name=牛腿腹板 ").Count);
            // A null flange kind (kind 3) makes both flange counts 0; otherwise only the matching
            // object type may carry the flange name.
            Assert.Equal(bracketFlange == "ContourPlate" ? 1 : 0, Lines(output, "ContourPlate", " name=牛腿翼缘板 ").Count);
            Assert.Equal(bracketFlange == "PolyBeam" ? 1 : 0, Lines(output, "PolyBeam", " name=牛腿翼缘板 ").Count);
        }

        // ZH39 0 (no beam flange pads): the column's branch (H: four stiffeners; box "M": two and the pads) comes after them.
        [Fact]
        public void Run_BoxColumn_MakesTwoStiffenersAndFlangePads()
        {
            // Both runs get ZH39 0, so they differ only in the column line that Run swaps in.
            string h = Run("attr ZH39 0");
            string box = Run("part column B300*300*20 Q345B -150 0 -2000 -150 0 2000 COLUMN", "attr ZH39 0");
            Assert.Equal(4, Lines(h, "ContourPlate", " name=加劲板 ").Count);
            Assert.Empty(Lines(h, "Beam", " name=牛腿翼缘垫板 "));
            Assert.Equal(2, Lines(box, "ContourPlate", " name=加劲板 ").Count);
            // The box column gets 8 pads while the H column gets none, and it gets 2 stiffeners
            // instead of 4.
            Assert.Equal(8, Lines(box, "Beam", " name=牛腿翼缘垫板 ").Count);
        }

        [Fact]
        public void Run_DeletedBolts_AreLeftOutOfTheGroup()
        {
            // "attr DelBolt 1 4" must take two positions out of the default four, leaving a single
            // group of 2.
            Assert.Equal(2, Points(Assert.Single(Lines(Run("attr DelBolt 1 4"), "BoltXYList")), "positions").Count);
        }

        // ---- the dialog, as ModelHost opens it ----

        private static Form Open()
        {
            Form form = ModelHost.Host.OpenDialog(Dll, "WELLARIX");
            // Show raises the form's Load, and DoEvents then handles the messages it queued, so
            // controls and bindings are in place before a test touches them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth first: each control is yielded before its children, so controls nested in tab
            // pages and panels are found as well.
            foreach (Control c in parent.Controls) { yield return c; foreach (Control d in All(c)) yield return d; }
        }

        // The value control (not the filter check box) bound to an attribute.
        private static Control Bound(Form form, string attribute)
        {
            // The extender is a non-public field declared on PluginFormBase, so it is looked up on
            // that type rather than on the form's own type.
            var extender = (StructuresExtender)typeof(PluginFormBase).GetField("structuresExtender", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // A filter check box and its value control share the attribute name, so the filter is
            // skipped; First throws if no value control is bound to the attribute.
            return All(form).First(c => extender.GetAttributeName(c) == attribute && !extender.GetIsFilter(c));
        }

        /// <summary>
        /// Invoking the protected OnClick raises Click straight away, whether the control is
        /// visible or on a hidden tab; for a CheckBox it also toggles Checked.
        /// </summary>
        private static void Click(Form form, string name) { Field<Control>(form, name).GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(form, name), new object[] { EventArgs.Empty }); }

        /// <summary>
        /// The value starts at 0, so an attribute the connection never stored reads as 0, as the
        /// third connection does in Dialog_ModifySameConnections.
        /// </summary>
        private static int Attribute(Connection connection, string name) { int value = 0; connection.GetAttribute(name, ref value); return value; }

        [Fact]
        public void Dialog_ModifyRunsTheSelectedConnectionAgain_GetReadsItsValues()
        {
            // The dialog acts on the selection, so the connection made by Run is selected before
            // the form opens.
            Run();
            new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new ArrayList(Objects<Connection>()));
            Form form = Open();
            Bound(form, "Bolt1NumX").Text = "3";
            Click(form, "button3");
            // Going by this assertion, button3 modifies: 3 for Bolt1NumX re-runs the connection,
            // and its four bolts become a single group of 6.
            Assert.Equal(new[] { 6 }, BoltCounts());
            Bound(form, "Bolt1NumX").Text = "";
            Click(form, "button2");
            // The field is emptied first, so a "3" here can only come from button2 reading the
            // stored value back from the connection.
            Assert.Equal("3", Bound(form, "Bolt1NumX").Text);
            form.Dispose();
        }

        // The numbers of bolts of the bolt groups in the model.
        private static List<int> BoltCounts()
        {
            return Objects<BoltGroup>().Select(bolts => bolts.BoltPositions.Count).ToList();
        }

        [Fact]
        public void Dialog_Cancel_ClosesAndSavesValuesUnderTheBeamProfile()
        {
            Run();
            Form form = Open();
            Click(form, "button14");
            Assert.False(form.Visible);
            Assert.True(File.Exists(AttributeFile.PathOf("HN400-200-8-13", "WELLARIX")));
        }

        [Fact]
        public void Dialog_SelectAll_TogglesEveryFilterBox()
        {
            Run();
            Form form = Open();
            // checkBox58 stands in for all the filter boxes; it starts checked, so the first click
            // of checkBox127 clears it and the second sets it again.
            CheckBox filter = Field<CheckBox>(form, "checkBox58");
            Click(form, "checkBox127");
            Assert.False(filter.Checked);
            Click(form, "checkBox127");
            Assert.True(filter.Checked);
            form.Dispose();
        }

        [Fact]
        public void Dialog_ModifySameConnections_ReRunsThoseWhoseBeamHasTheSameProfile()
        {
            NewModelFolder();
            // This example makes three connections; nothing is selected before the dialog opens.
            ModelHost.Host.Run(Dll, Path.Combine(Repo.Root, "examples", "SpliceConn", "WELLARIX_three.txt"), null);
            Form form = Open();
            Bound(form, "Bolt1NumX").Text = "3";
            Click(form, "button5");
            // Only the first two connections get Bolt1NumX 3; the third is left alone and reads 0
            // through Attribute.
            Assert.Equal(new[] { 3, 3, 0 }, Objects<Connection>().Select(c => Attribute(c, "Bolt1NumX")).ToArray());
            // Sorted because model order is not relied on: the two re-run connections have 6 bolts
            // each and the untouched one keeps 4.
            Assert.Equal(new[] { 4, 6, 6 }, BoltCounts().OrderBy(n => n));
            form.Dispose();
        }

        [Fact]
        public void Dialog_ModifyAtOnce_LeavesTheDropDownsWithNoSelectionAtTheirDefaults()
        {
            // Sorted type names, so the check compares which kinds of object exist and how many of
            // each, not the order they come in.
            Func<string> kinds = () => string.Join(" ", Objects<ModelObject>().Select(o => o.GetType().Name).OrderBy(n => n));
            Run();
            string before = kinds();
            Form form = Open();
            Click(form, "button3");
            // Modifying with the dialog as it opened must neither add nor remove any kind of
            // object.
            Assert.Equal(before, kinds());
            form.Dispose();
        }

        [Fact]
        public void Dialog_Table_LoadsYG4_BatchOutputWritesOneFilePerProfile_ClearEmpties_CloseSaves()
        {
            Run();
            string yg4 = Path.Combine(Model.ModelPath, "attributes", "YG4.txt");
            string[] row = { "HN500*200*10*16", "61", "62", "63", "64", "65", "66", "67", "68", "69", "24", "HS10.9", "25" };
            Directory.CreateDirectory(Path.GetDirectoryName(yg4));
            // One row of 13 values, followed by 13 empty lines, is written where the dialog's
            // table reads from.
            File.WriteAllLines(yg4, row.Concat(Enumerable.Repeat("", row.Length)));
            Form form = Open();
            DataGridView grid = Field<DataGridView>(form, "dataGridView1");
            // The row fills the grid's first row cell by cell, in file order.
            Assert.Equal(row, Enumerable.Range(0, row.Length).Select(i => grid.Rows[0].Cells[i].Value as string).ToArray());
            Click(form, "button15");
            Dictionary<string, string> values = AttributeFile.Read(AttributeFile.PathOf("HN500-200-10-16", "WELLARIX"));
            // Column 2 ("61") is saved as ZH7 and the last column ("25") as Plate1Prof, in a file
            // named after that row's profile.
            Assert.Equal("61", values["ZH7"]);
            Assert.Equal("25", values["Plate1Prof"]);
            form.Close();
            // Closing the form writes the grid back, so the file must still begin with the same 13
            // values.
            Assert.Equal(File.ReadAllLines(yg4).Take(row.Length), row);
            form = Open();
            Field<ToolStripMenuItem>(form, "清空ToolStripMenuItem").PerformClick();
            // After the clear item runs, only the grid's new-row placeholder may be left.
            Assert.Equal(0, Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            form.Dispose();
        }

        [Fact]
        public void Dialog_MaterialAndProfilePickers_FillTheirFields()
        {
            Run();
            Form form = Open();
            // A Windows Forms timer ticks on the UI thread, so it answers the catalog window while
            // the click that opened it is still being handled.
            var answer = new Timer { Interval = 50 };
            string text = null;
            answer.Tick += (s, e) =>
            {
                // The picker is found by its window title; until one is open, each tick does
                // nothing.
                Form picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "MaterialCatalog" || f.Text == "ProfileCatalog");
                if (picker == null) return;
                // Single throws unless the picker has exactly one TextBox and one Button.
                picker.Controls.OfType<TextBox>().Single().Text = text;
                picker.Controls.OfType<Button>().Single().PerformClick();
            };
            answer.Start();
            // The text is set before each click so that the timer answers each picker with the
            // value meant for it.
            text = "Q390B";
            Click(form, "materialCatalog16");
            text = "L125*10";
            Click(form, "profileCatalog2");
            answer.Dispose();
            Assert.Equal("Q390B", Bound(form, "Plate1Mat").Text);
            // A single material pick fills both Plate1Mat and Plate7Mat.
            Assert.Equal("Q390B", Bound(form, "Plate7Mat").Text);
            Assert.Equal("L125*10", Bound(form, "AAH2").Text);
            form.Dispose();
        }

        [Fact]
        public void Dialog_ImageCombos_ShowTheInputsOfTheChosenKind()
        {
            Run();
            Form form = Open();
            Control top = Field<Control>(form, "LiutuiTYPE1"), profile = Field<Control>(form, "textBox5");
            var tabs = Field<TabControl>(form, "tabControl1");
            // Control.Visible stays false while the control's tab page is not shown, so the page
            // is selected before each check.
            tabs.SelectedTab = (TabPage)top.Parent;
            Field<ImageComboBox>(form, "ImageComboBox1").SelectedIndex = 1;
            Assert.True(top.Visible);
            // Index 1 shows LiutuiTYPE1 and index 3 hides it; imageComboBox2 at index 3 shows
            // textBox5 on the other page.
            Field<ImageComboBox>(form, "ImageComboBox1").SelectedIndex = 3;
            Assert.False(top.Visible);
            tabs.SelectedTab = (TabPage)profile.Parent;
            Assert.False(profile.Visible);
            Field<ImageComboBox>(form, "imageComboBox2").SelectedIndex = 3;
            Assert.True(profile.Visible);
            form.Dispose();
        }
    }
}
