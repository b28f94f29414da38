/*
 * Dialog for a Tekla connection plugin named "TELDANOR", plus tools that apply its values to many
 * connections at once. Controls are bound to plugin attributes through structuresExtender, and the
 * Apply, Modify, SaveValues and LoadValues calls of PluginFormBase move those values between the
 * dialog, selected connections and attribute files. The table tool turns each checked attribute
 * into a grid column named by its attribute name, then writes one attribute file per grid row. The
 * model-wide tools find connections by the name "TELDANOR" and by the PROFILE of their first
 * secondary part. The dialog's current values act as shared state: each batch step overwrites them
 * before calling Apply or Modify, so the order of load, set, select and modify matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using LanneVio;

	public partial class TELDANOR : PluginFormBase
	{
        private TabControl tabControl1;
        private SaveLoad Load;
        private ImageComboBox imageComboBox5;
        private CheckBox checkBox1;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label9;
        private Label label10;
        private CheckBox checkBox102;
        private Label label11;
        private Label label12;
        private ImageComboBox imageComboBox2;
        private ImageComboBox imageComboBox1;
        private CheckBox ChkXL8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private PictureBox pictureBox2;
        private Label label3;
        private Label label6;
        private Label label7;
        private Label label8;
        private ImageComboBox imageComboBox3;
        private CheckBox ChkXL9;
        private PictureBox pictureBox15;
        private PictureBox pictureBox5;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox3;
        private Panel panel2;
        private Panel panel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel panel3;
        private Label label17;
        private CheckBox checkBox2;
        private TextBox textBox1;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button3;
        private Button button5;
        private Button button4;
        private Panel panel5;
        private CheckBox checkBox3;
        private Button button1;
        private ToolTip toolTip1;
        private Button Btn_ModifySameComs;
        private Button Btn_OutPutAtts;
        /// <summary>
        /// Grid for batch attribute files: column 0 holds the file name, and every other column is
        /// named by the attribute name of a checked CheckBox.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private ContextMenuStrip ToolList1;
        private ToolStripMenuItem 删除选定行ToolStripMenuItem;
        private ToolStripMenuItem 清空ToolStripMenuItem;
        private ToolStripMenuItem 粘贴选中的ExcelToolStripMenuItem;
        private TabPage Tablebiao;
        private TabPage tabPage0;
        private CheckBox ChkB1_T;
        private TextBox TxtB1_T;
        private CheckBox ChkB1_PP;
        private TextBox TxtB1_PP;
        private TextBox TxtB1_PS;
        private CheckBox ChkB1_M;
        private TextBox TxtB1_M;
        private MaterialCatalog MCaB1;
        private CheckBox ChkB1_Name;
        private TextBox TxtB1_Name;
        private CheckBox ChkDaoJ1_LX;
        private ComboBox CboDaoJ1_LX;
        private CheckBox ChkDaoJ1_DM;
        private TextBox TxtDaoJ1_DM;
        private PictureBox Pic_Pic1;
        private CheckBox ChkD1;
        private TextBox TxtD1;
        private CheckBox ChkD2;
        private TextBox TxtD2;
        private CheckBox ChkB5_T;
        private TextBox TxtB5_T;
        private CheckBox ChkB5_PP;
        private TextBox TxtB5_PP;
        private TextBox TxtB5_PS;
        private CheckBox ChkB5_M;
        private TextBox TxtB5_M;
        private MaterialCatalog MCaB5;
        private CheckBox ChkB5_Name;
        private TextBox TxtB5_Name;
        private TabPage tabPage1;
        private CheckBox ChkB2_T;
        private TextBox TxtB2_T;
        private CheckBox ChkB2_PP;
        private TextBox TxtB2_PP;
        private TextBox TxtB2_PS;
        private CheckBox ChkB2_M;
        private TextBox TxtB2_M;
        private MaterialCatalog MCaB2;
        private CheckBox ChkB2_Name;
        private TextBox TxtB2_Name;
        private CheckBox ChkD3;
        private TextBox TxtD3;
        private CheckBox ChkD4;
        private TextBox TxtD4;
        private CheckBox ChkD14;
        private TextBox TxtD14;
        private TabPage tabPage2;
        private GroupBox GrpLuoS1;
        private CheckBox ChkLuoS1_Size;
        private BoltCatalogSize BCaSiLuoS1;
        private CheckBox ChkLuoS1_BZ;
        private BoltCatalogStandard BCaStLuoS1;
        private CheckBox ChkLuoS1_JX;
        private TextBox TxtLuoS1_JX;
        private CheckBox ChkLuoS1_Bolt_S;
        private TextBox TxtLuoS1_Bolt_S;
        private CheckBox ChkLuoS1_Bolt_Z;
        private TextBox TxtLuoS1_Bolt_Z;
        private CheckBox ChkLuoS1_Bolt_Y;
        private TextBox TxtLuoS1_Bolt_Y;
        private CheckBox ChkLuoS1_Bolt_SLX;
        private TextBox TxtLuoS1_Bolt_SLX;
        private CheckBox ChkLuoS1_Bolt_SLY;
        private TextBox TxtLuoS1_Bolt_SLY;
        private CheckBox ChkLuoS1_Bolt_JJX;
        private TextBox TxtLuoS1_Bolt_JJX;
        private CheckBox ChkLuoS1_Bolt_JJY;
        private TextBox TxtLuoS1_Bolt_JJY;
        private CheckBox ChkXL3;
        private ComboBox CboXL3;
        private CheckBox ChkB6_T;
        private TextBox TxtB6_T;
        private CheckBox ChkB6_PP;
        private TextBox TxtB6_PP;
        private TextBox TxtB6_PS;
        private CheckBox ChkB6_AP;
        private TextBox TxtB6_AP;
        private TextBox TxtB6_AS;
        private CheckBox ChkB6_M;
        private TextBox TxtB6_M;
        private MaterialCatalog MCaB6;
        private CheckBox ChkB6_Name;
        private TextBox TxtB6_Name;
        private CheckBox ChkXL11;
        private ComboBox CboXL11;
        private TabPage tabPage3;
        private CheckBox ChkB4_T;
        private TextBox TxtB4_T;
        private TextBox TxtB4_B;
        private CheckBox ChkB4_PP;
        private TextBox TxtB4_PP;
        private TextBox TxtB4_PS;
        private CheckBox ChkB4_AP;
        private TextBox TxtB4_AP;
        private TextBox TxtB4_AS;
        private CheckBox ChkB4_M;
        private TextBox TxtB4_M;
        private MaterialCatalog MCaB4;
        private CheckBox ChkB4_Name;
        private TextBox TxtB4_Name;
        private CheckBox ChkXL5;
        private ComboBox CboXL5;
        private CheckBox ChkD9;
        private TextBox TxtD9;
        private CheckBox ChkD10;
        private TextBox TxtD10;
        private CheckBox ChkD11;
        private TextBox TxtD11;
        private CheckBox ChkD12;
        private TextBox TxtD12;
        private CheckBox ChkD13;
        private TextBox TxtD13;
        private CheckBox ChkXL10;
        private ComboBox CboXL10;
        private CheckBox ChkB7_T;
        private TextBox TxtB7_T;
        private CheckBox ChkB7_PP;
        private TextBox TxtB7_PP;
        private TextBox TxtB7_PS;
        private CheckBox ChkB7_M;
        private TextBox TxtB7_M;
        private MaterialCatalog MCaB7;
        private CheckBox ChkB7_Name;
        private TextBox TxtB7_Name;
        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private Dictionary<string, string> dic = new Dictionary<string, string>();
    
        public TELDANOR()
		{
			// Builds the controls, so it must run before any handler below can reach a control
			// field.
			InitializeComponent();
		}

        private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
        {
            // Apply hands the current dialog values to the plugin without changing existing
            // connections; Modify is the call that updates selected ones.
            this.Apply();
        }

        private void okApplyModifyGetOnOffCancel1_CancelClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        private void okApplyModifyGetOnOffCancel1_GetClicked(object sender, EventArgs e)
        {
            this.Get();
        }

        private void okApplyModifyGetOnOffCancel1_ModifyClicked(object sender, EventArgs e)
        {
            try
            {
                // Modify runs first; if it throws, neither attribute file is written, because
                // control jumps straight to the catch.
                this.Modify();
                base.SaveValues("standard");
                // '*' is not allowed in Windows file names, so it is swapped for '-' before the
                // name is used as an attribute file name.
                base.SaveValues(UUA.ZH10CC.Replace("*", "-"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
        {
            // Apply runs before Close so the values are handed over while the form still exists.
            this.Apply();
            this.Close();
        }
        private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
        {
            this.ToggleSelection();
        }

        private void MCaB1_SelectClicked(object sender, EventArgs e)
        {
            // Seeds the catalog with the material already typed, so the picker opens on the
            // current value.
            MCaB1.SelectedMaterial = TxtB1_M.Text;
        }

        private void MCaB1_SelectionDone(object sender, EventArgs e)
        {
            TxtB1_M.Text = MCaB1.SelectedMaterial;
            // Writes through the attribute binding as well as setting Text, so a later Apply or
            // Modify picks up the chosen material.
            SetAttributeValue(TxtB1_M, MCaB1.SelectedMaterial);
        }

        private void MCaB2_SelectClicked(object sender, EventArgs e)
        {
            // Same seed-then-copy-back pair as MCaB1, for the B2 material; the pairs below repeat
            // it for B4 to B7.
            MCaB2.SelectedMaterial = TxtB2_M.Text;
        }

        private void MCaB2_SelectionDone(object sender, EventArgs e)
        {
            TxtB2_M.Text = MCaB2.SelectedMaterial;
            SetAttributeValue(TxtB2_M, MCaB2.SelectedMaterial);
        }

        private void MCaB4_SelectClicked(object sender, EventArgs e)
        {
            MCaB4.SelectedMaterial = TxtB4_M.Text;
        }

        private void MCaB4_SelectionDone(object sender, EventArgs e)
        {
            TxtB4_M.Text = MCaB4.SelectedMaterial;
            SetAttributeValue(TxtB4_M, MCaB4.SelectedMaterial);
        }

        private void MCaB5_SelectClicked(object sender, EventArgs e)
        {
            MCaB5.SelectedMaterial = TxtB5_M.Text;
        }

        private void MCaB5_SelectionDone(object sender, EventArgs e)
        {
            TxtB5_M.Text = MCaB5.SelectedMaterial;
            SetAttributeValue(TxtB5_M, MCaB5.SelectedMaterial);
        }

        private void MCaB6_SelectClicked(object sender, EventArgs e)
        {
            MCaB6.SelectedMaterial = TxtB6_M.Text;
        }

        private void MCaB6_SelectionDone(object sender, EventArgs e)
        {
            TxtB6_M.Text = MCaB6.SelectedMaterial;
            SetAttributeValue(TxtB6_M, MCaB6.SelectedMaterial);
        }

        private void MCaB7_SelectClicked(object sender, EventArgs e)
        {
            MCaB7.SelectedMaterial = TxtB7_M.Text;
        }

        private void MCaB7_SelectionDone(object sender, EventArgs e)
        {
            TxtB7_M.Text = MCaB7.SelectedMaterial;
            SetAttributeValue(TxtB7_M, MCaB7.SelectedMaterial);
        }

        //插板布置方式: 1、3 有垫板, 2、3 有封板倒角与上翼缘水平板
        private void imageComboBox1_ImageCBSelectedIndexChanged(object sender, EventArgs e)
        {
            // Trace: index 0 hides both panels, 1 shows only panel3, 2 shows only panel2 and
            // enables D3 and D14, 3 shows both panels.
            panel3.Visible = imageComboBox1.SelectedIndex == 1 || imageComboBox1.SelectedIndex == 3;
            bool chamfer = imageComboBox1.SelectedIndex == 2 || imageComboBox1.SelectedIndex == 3;
            panel2.Visible = chamfer;
            ChkD3.Enabled = chamfer;
            TxtD3.Enabled = chamfer;
            ChkD14.Enabled = chamfer;
            TxtD14.Enabled = chamfer;
        }

        //是否创建坡口
        private void CboXL10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 enables the group; any other index, including -1 when nothing is
            // selected, disables it.
            groupBox3.Enabled = CboXL10.SelectedIndex == 1;
        }

        //表格中每个勾选的参数一列
        private void ModifyColumns_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler works only when wired to CheckBox
            // events.
            CheckBox box = (CheckBox)sender;
            // The column is named by the check box's attribute name; FindAttributeControl later
            // resolves that name back to the value control.
            string name = structuresExtender.GetAttributeName(box);
            if (box.Checked)
            {
                // The Contains check stops a duplicate column when the box is checked again.
                if (!dataGridView1.Columns.Contains(name))
                {
                    // The header is the Tag text before the first '|' plus the box text, e.g. Tag
                    // "Plate|x" and Text "Thickness" give "PlateThickness".
                    dataGridView1.Columns.Add(name, box.Tag.ToString().Split('|')[0] + box.Text);
                }
            }
            else if (dataGridView1.Columns.Contains(name))
            {
                dataGridView1.Columns.Remove(name);
            }
        }

        /// <summary>
        /// Depth-first search of the control tree for the first non-CheckBox control bound to the
        /// attribute name; returns null when none matches.
        /// </summary>
        private Control FindAttributeControl(Control parent, string name)
        {
            foreach (Control c in parent.Controls)
            {
                // Check boxes share the attribute name of their value control, so they are skipped
                // here, but their child controls are still searched below.
                if (!(c is CheckBox) && structuresExtender.GetAttributeName(c) == name)
                {
                    return c;
                }
                Control found = FindAttributeControl(c, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        //批量生成属性文件: 每行第0列为属性文件名, 其余各列为对应参数的值
        private void OutButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Skips the grid's placeholder new row and rows with no file name in column 0.
                    if (row.IsNewRow || row.Cells[0].Value == null)
                    {
                        continue;
                    }
                    for (int col = 1; col < dataGridView1.ColumnCount; col++)
                    {
                        Control target = FindAttributeControl(this, dataGridView1.Columns[col].Name);
                        object value = row.Cells[col].Value;
                        // Unknown columns and empty cells are skipped, so that attribute keeps
                        // whatever the dialog held from the previous row or from manual entry.
                        if (target == null || value == null)
                        {
                            continue;
                        }
                        SetAttributeValue(target, value.ToString());
                    }
                    // Apply must follow the cell writes so the values saved next are those of this
                    // row.
                    Apply();
                    // File name comes from column 0 with '*' replaced by '-'; an exception stops
                    // the remaining rows and shows its message.
                    SaveValues(row.Cells[0].Value.ToString().Replace("*", "-"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Profile of the connection's first secondary part; the variable starts as "standard" and
        /// is passed by ref for GetReportProperty to fill.
        /// </summary>
        private static string SecondaryProfile(Connection connection)
        {
            string profile = "standard";
            (connection.GetSecondaryObjects()[0] as Part).GetReportProperty("PROFILE", ref profile);
            return profile;
        }

        //修改相同节点: 与选中节点次梁截面相同的节点
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Modifies the selected connections and saves the values first, so the dialog
                // values are also stored as "standard" and under the UUA.ZH10CC-based name.
                Modify();
                SaveValues("standard");
                SaveValues(UUA.ZH10CC.Replace("*", "-"));
                Model model = new Model();
                Tekla.Structures.Model.UI.ModelObjectSelector selector = new Tekla.Structures.Model.UI.ModelObjectSelector();
                ModelObjectEnumerator selected = selector.GetSelectedObjects();
                while (selected.MoveNext())
                {
                    Connection current = selected.Current as Connection;
                    // Selected objects that are not TELDANOR connections are ignored.
                    if (current == null || current.Name != "TELDANOR")
                    {
                        continue;
                    }
                    string profile = SecondaryProfile(current);
                    System.Collections.ArrayList same = new System.Collections.ArrayList();
                    // Scans every connection in the model, so the collected list includes the
                    // reference connection itself.
                    ModelObjectEnumerator all = model.GetModelObjectSelector().GetAllObjectsWithType(ModelObject.ModelObjectEnum.CONNECTION);
                    while (all.MoveNext())
                    {
                        Connection item = all.Current as Connection;
                        // A match needs the same connection name and the same secondary profile
                        // string as the reference.
                        if (item != null && item.Name == current.Name && SecondaryProfile(item) == profile)
                        {
                            same.Add(item);
                        }
                    }
                    // Replaces the selection with the matches so the following Modify applies the
                    // dialog values to all of them.
                    selector.Select(same);
                    Modify();
                    model.CommitChanges();
                    // Only the first selected TELDANOR connection serves as the reference; the
                    // loop ends after it.
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //批量修改同类节点: 各节点读取以其次梁截面命名的属性文件
        private void Btn_ModifySameComs_Click(object sender, EventArgs e)
        {
            try
            {
                Model model = new Model();
                ModelObjectEnumerator all = model.GetModelObjectSelector().GetAllObjectsWithType(ModelObject.ModelObjectEnum.CONNECTION);
                while (all.MoveNext())
                {
                    Connection item = all.Current as Connection;
                    if (item == null || item.Name != "TELDANOR")
                    {
                        continue;
                    }
                    // File name is the secondary profile with '*' replaced by '-', e.g. profile
                    // "H300*150" gives file "H300-150".
                    string file = SecondaryProfile(item).Replace("*", "-");
                    if (!System.IO.File.Exists(System.IO.Path.Combine(model.GetInfo().ModelPath, "attributes", file + ".TELDANOR")))
                    {
                        continue;
                    }
                    // Loading must precede Select and Modify, otherwise the connection would
                    // receive the values loaded for the previous one.
                    LoadValues(file);
                    new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new System.Collections.ArrayList { item });
                    // Each Modify acts on a one-item selection; the dialog is left showing the
                    // last file loaded.
                    Modify();
                }
                // Changes are committed once, after every connection has been modified.
                model.CommitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //批量创建: 选主梁, 再选多根次梁, 每根次梁创建一个节点, 再以对话框的参数修改
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Picker picker = new Picker();
                // The primary part is picked once and shared by every connection created below.
                ModelObject primary = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "选择主梁");
                ModelObjectEnumerator secondaries = picker.PickObjects(Picker.PickObjectsEnum.PICK_N_PARTS, "选择次梁");
                System.Collections.ArrayList created = new System.Collections.ArrayList();
                while (secondaries.MoveNext())
                {
                    // One connection is built per picked secondary part.
                    Connection connection = new Connection();
                    connection.Name = "TELDANOR";
                    connection.SetPrimaryObject(primary);
                    connection.SetSecondaryObject(secondaries.Current);
                    // Only connections whose Insert succeeds are kept for the later selection and
                    // Modify.
                    if (connection.Insert())
                    {
                        created.Add(connection);
                    }
                }
                new Tekla.Structures.Model.UI.ModelObjectSelector().Select(created);
                // Newly inserted connections are selected, so this Modify gives all of them the
                // current dialog values.
                Modify();
                new Model().CommitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V and Delete reuse the context-menu handlers, so keyboard and menu behave the
            // same.
            if (e.Control && e.KeyCode == Keys.V)
            {
                粘贴选中的ExcelToolStripMenuItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                删除选定行ToolStripMenuItem_Click(sender, e);
            }
        }

        private void 删除选定行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                // The placeholder new row is skipped, since the grid does not allow removing it.
                if (!row.IsNewRow)
                {
                    dataGridView1.Rows.Remove(row);
                }
            }
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only rows are cleared; the columns built from checked attributes remain.
            dataGridView1.Rows.Clear();
        }

        //从当前单元格起粘贴Excel中复制的单元格(行以换行分隔, 列以制表符分隔)
        private void 粘贴选中的ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // With no current cell, pasting starts at the top-left cell.
            int row = dataGridView1.CurrentCell == null ? 0 : dataGridView1.CurrentCell.RowIndex;
            int col = dataGridView1.CurrentCell == null ? 0 : dataGridView1.CurrentCell.ColumnIndex;
            // Trailing line breaks are trimmed first, so Excel's final newline does not add an
            // empty row.
            foreach (string line in text.TrimEnd('\r', '\n').Split('\n'))
            {
                // Rows.Count - 1 is the last row index; when the paste reaches it, a row is added
                // so the following lines still have a row to fill.
                if (row >= dataGridView1.Rows.Count - 1)
                {
                    dataGridView1.Rows.Add();
                }
                // Trace: at row 2, column 1, the text "a\tb\r\nc\td" fills cells 1 and 2 of row 2
                // with a and b, then the same cells of row 3 with c and d.
                string[] cells = line.TrimEnd('\r').Split('\t');
                // Clipboard columns beyond the grid's last column are dropped.
                for (int i = 0; i < cells.Length && col + i < dataGridView1.ColumnCount; i++)
                {
                    dataGridView1.Rows[row].Cells[col + i].Value = cells[i];
                }
                row++;
            }
        }

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if ( disposing && components != null ) components.Dispose();
			base.Dispose(disposing);
		}
	}
