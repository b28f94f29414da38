/*
 * A Tekla Structures plugin dialog: the button handlers pass the form's values to the plugin
 * through the PluginFormBase calls Apply, Modify, Get and ToggleSelection, and then store them
 * with SaveValues. Each material catalog has a pair of handlers. The first seeds the catalog
 * picker from a text box, and the second writes the chosen material back into that box and into
 * the attribute bound to it. On load, the form sets which control groups are visible. It then
 * fills dataGridView1 from YG4.txt in the open model's attributes folder, one line per cell, row
 * by row.
 */
using System;

using Tekla.Structures.Geometry3d;
using T3D = Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using TSM = Tekla.Structures.Model;
using System.Windows.Forms;

using Random = System.Random;
using Tekla.Structures.Dialog;
using System.Drawing;

public partial class WELLARIX : Tekla.Structures.Dialog.PluginFormBase {
    int AA = 0; int BB = 0;
    System.Drawing.Point Postion0 = new System.Drawing.Point();
    System.Drawing.Point mouseOff = new System.Drawing.Point();

    private TabControl tabControl1;
    private TabPage tabPage2;
    private TabPage tabPage4;
    private ToolTip toolTip1;
    private ComboBox comboBox4;
    private CheckBox checkBox2;
    private GroupBox groupBox16;
    private TextBox textBox62;
    private CheckBox checkBox30;
    private CheckBox checkBox31;
    private TextBox textBox63;
    /// <summary>
    /// Paired with textBox63 by the materialCatalog7 handlers: textBox63 seeds the picker and
    /// receives the selected material.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog7;
    private TextBox textBox64;
    private CheckBox checkBox32;
    private TextBox textBox65;
    private CheckBox checkBox33;
    private TextBox textBox67;
    private CheckBox checkBox29;
    private TextBox textBox60;
    private CheckBox checkBox22;
    private TextBox textBox48;
    private CheckBox checkBox23;
    private TextBox textBox49;
    /// <summary>
    /// Paired with textBox49 by the materialCatalog5 handlers, which copy in both directions.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog5;
    private TextBox textBox50;
    private CheckBox checkBox24;
    private TextBox textBox51;
    private CheckBox checkBox25;
    private TextBox textBox53;
    private CheckBox checkBox3;
    private CheckBox checkBox1;
    private ImageList imageList1;
    private PictureBox pictureBox2;
    private TextBox textBox8;
    private CheckBox checkBox4;
    private TextBox textBox2;
    private TextBox textBox1;
    private TextBox textBox10;
    private CheckBox checkBox8;
    private TextBox textBox9;
    private CheckBox checkBox7;
    private TabPage tabPage3;
    private PictureBox pictureBox3;
    /// <summary>
    /// Its SelectedIndex, read once in WELLARIX_Load, decides whether checkBox130, textBox5 and
    /// profileCatalog2 start visible.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.ImageComboBox imageComboBox2;
    private TextBox textBox96;
    private CheckBox checkBox75;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private TextBox textBox97;
    private CheckBox checkBox76;
    private TextBox textBox98;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog8;
    private TextBox textBox99;
    private CheckBox checkBox77;
    private TextBox textBox100;
    private CheckBox checkBox78;
    private GroupBox groupBox4;
    private TextBox textBox18;
    private CheckBox checkBox58;
    private CheckBox checkBox59;
    private CheckBox checkBox60;
    private Tekla.Structures.Dialog.UIControls.BoltCatalogSize boltCatalogSize1;
    private Tekla.Structures.Dialog.UIControls.BoltCatalogStandard boltCatalogStandard1;
    private TabPage tabPage11;
    /// <summary>
    /// LiutuiTYPE1 and LiutuiTYPE2 are both hidden on every load.
    /// </summary>
    private PictureBox LiutuiTYPE1;
    private PictureBox LiutuiTYPE2;
    private CheckBox checkBox34;
    private TextBox textBox35;
    private TextBox textBox25;
    private CheckBox checkBox17;
    private TextBox textBox26;
    private CheckBox checkBox18;
    private TextBox textBox27;
    /// <summary>
    /// Paired with textBox38 by the materialCatalog3 handlers.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog3;
    private TextBox textBox28;
    private CheckBox checkBox19;
    private TextBox textBox29;
    private CheckBox checkBox20;
    private TextBox textBox16;
    private CheckBox checkBox13;
    private TextBox textBox17;
    private CheckBox checkBox14;
    private TextBox textBox19;
    /// <summary>
    /// Paired with textBox35 by the materialCatalog2 handlers.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog2;
    private TextBox textBox20;
    private CheckBox checkBox15;
    private TextBox textBox24;
    private CheckBox checkBox16;
    private TextBox textBox11;
    private CheckBox checkBox9;
    private Label label1;
    private Label label2;
    private Label label8;
    private Label label9;
    private TextBox textBox12;
    private CheckBox checkBox10;
    private TextBox textBox13;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog1;
    private TextBox textBox14;
    private CheckBox checkBox11;
    private TextBox textBox15;
    private CheckBox checkBox12;
    private GroupBox groupBox1;
    private CheckBox checkBox46;
    private TextBox textBox77;
    private CheckBox checkBox50;
    private TextBox textBox84;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private TabPage tabPage12;
    private Tekla.Structures.Dialog.UIControls.ImageComboBox imageComboBox3;
    private TabPage tabPage13;
    private PictureBox pictureBox5;
    private CheckBox checkBox39;
    private TextBox textBox37;
    private CheckBox checkBox35;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label17;
    private TextBox textBox38;
    private CheckBox checkBox36;
    private TextBox textBox39;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog9;
    private TextBox textBox40;
    private CheckBox checkBox37;
    private TextBox textBox41;
    private CheckBox checkBox38;
    private PictureBox pictureBox6;
    private PictureBox pictureBox7;
    private TextBox textBox47;
    private CheckBox checkBox40;
    private TextBox textBox42;
    private CheckBox checkBox41;
    private Label label18;
    private Label label19;
    private Label label20;
    private Label label21;
    private TextBox textBox43;
    private CheckBox checkBox42;
    private TextBox textBox44;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog10;
    private TextBox textBox45;
    private CheckBox checkBox51;
    private TextBox textBox46;
    private CheckBox checkBox52;
    private Tekla.Structures.Dialog.UIControls.ImageComboBox imageComboBox4;
    private TextBox textBox71;
    private CheckBox checkBox55;
    private TextBox textBox70;
    private CheckBox checkBox54;
    private TextBox textBox69;
    private CheckBox checkBox53;
    private PictureBox pictureBox8;
    private PictureBox pictureBox9;
    private PictureBox pictureBox11;
    private TextBox textBox95;
    private CheckBox checkBox69;
    private TextBox textBox94;
    private CheckBox checkBox68;
    private TextBox textBox93;
    private CheckBox checkBox67;
    private ComboBox comboBox5;
    private CheckBox checkBox66;
    private TextBox textBox91;
    private CheckBox checkBox64;
    private TextBox textBox92;
    private CheckBox checkBox65;
    private TextBox textBox90;
    private CheckBox checkBox63;
    private TextBox textBox89;
    private CheckBox checkBox62;
    private TextBox textBox88;
    private CheckBox checkBox61;
    private TextBox textBox87;
    private CheckBox checkBox57;
    private TextBox textBox86;
    private CheckBox checkBox56;
    private TextBox textBox102;
    private CheckBox checkBox71;
    private TextBox textBox101;
    private CheckBox checkBox70;
    private CheckBox checkBox72;
    private TextBox textBox103;
    private CheckBox checkBox73;
    private TextBox textBox104;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog13;
    private TextBox textBox105;
    private CheckBox checkBox74;
    private TextBox textBox106;
    private TextBox textBox107;
    private CheckBox checkBox79;
    private TextBox textBox108;
    private TextBox textBox118;
    private CheckBox checkBox88;
    private TextBox textBox117;
    private CheckBox checkBox87;
    private TextBox textBox115;
    private TextBox textBox116;
    private CheckBox checkBox86;
    private TextBox textBox114;
    private CheckBox checkBox84;
    private TextBox textBox113;
    private TextBox textBox112;
    private CheckBox checkBox82;
    private TextBox textBox111;
    private CheckBox checkBox81;
    private TextBox textBox110;
    private CheckBox checkBox80;
    private TextBox textBox137;
    private CheckBox checkBox106;
    private ComboBox comboBox6;
    private CheckBox checkBox107;
    private TextBox textBox123;
    private CheckBox checkBox93;
    private TextBox textBox122;
    private CheckBox checkBox92;
    private TextBox textBox121;
    private CheckBox checkBox91;
    private TextBox textBox120;
    private CheckBox checkBox90;
    private TextBox textBox119;
    private CheckBox checkBox89;
    private TextBox textBox131;
    private CheckBox checkBox101;
    private TextBox textBox130;
    private CheckBox checkBox100;
    private TextBox textBox129;
    private CheckBox checkBox99;
    private TextBox textBox128;
    private CheckBox checkBox98;
    private TextBox textBox127;
    private CheckBox checkBox97;
    private TextBox textBox126;
    private CheckBox checkBox96;
    private TextBox textBox125;
    private CheckBox checkBox95;
    private TextBox textBox124;
    private CheckBox checkBox94;
    private PictureBox pictureBox10;
    private ComboBox comboBox7;
    private CheckBox checkBox116;
    private TextBox textBox144;
    private TextBox textBox145;
    private CheckBox checkBox112;
    private TextBox textBox146;
    private CheckBox checkBox113;
    private TextBox textBox147;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog16;
    private TextBox textBox148;
    private CheckBox checkBox114;
    private TextBox textBox149;
    private CheckBox checkBox115;
    private TextBox textBox139;
    private CheckBox checkBox108;
    private Label label24;
    private Label label25;
    private Label label26;
    private Label label27;
    private TextBox textBox140;
    private CheckBox checkBox109;
    private TextBox textBox141;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog15;
    private TextBox textBox142;
    private CheckBox checkBox110;
    private TextBox textBox143;
    private CheckBox checkBox111;
    private CheckBox checkBox117;
    private TextBox textBox152;
    private CheckBox checkBox120;
    private TextBox textBox151;
    private CheckBox checkBox119;
    private TextBox textBox150;
    private CheckBox checkBox118;
    private TextBox textBox34;
    private Tekla.Structures.Dialog.UIControls.ImageComboBox ImageComboBox1;
    private CheckBox checkBox102;
    private TextBox textBox36;
    private GroupBox groupBox2;
    private PictureBox pictureBox12;
    private PictureBox pictureBox4;
    private PictureBox pictureBox13;
    private GroupBox groupBox3;
    private GroupBox groupBox5;
    private GroupBox groupBox6;
    private GroupBox groupBox7;
    private ComboBox comboBox8;
    private CheckBox checkBox105;
    private CheckBox checkBox85;
    private CheckBox checkBox83;
    private CheckBox checkBox103;
    private CheckBox checkBox104;
    private TextBox textBox52;
    private CheckBox checkBox121;
    private TabPage tabPage14;
    private Label label34;
    private Label label33;
    private Label label32;
    private Button button15;
    private Label label28;
    private Label label29;
    private Label label30;
    private Label label31;
    private Label label35;
    /// <summary>
    /// WELLARIX_Load clears this grid and refills it from YG4.txt, putting consecutive file lines
    /// into consecutive cells of a row.
    /// </summary>
    private DataGridView dataGridView1;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewTextBoxColumn Column5;
    private DataGridViewTextBoxColumn Column6;
    private DataGridViewTextBoxColumn Column7;
    private DataGridViewTextBoxColumn Column8;
    private DataGridViewTextBoxColumn Column9;
    private DataGridViewTextBoxColumn Column10;
    private DataGridViewTextBoxColumn Column13;
    private DataGridViewTextBoxColumn Column14;
    private DataGridViewTextBoxColumn Column11;
    private PictureBox pictureBox14;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem cAD中拾取文本ToolStripMenuItem;
    private ToolStripMenuItem 清空ToolStripMenuItem;
    private Label label36;
    private Label label37;
    private TextBox textBox54;
    private CheckBox checkBox122;
    private TextBox textBox59;
    private CheckBox checkBox123;
    private TextBox textBox61;
    private CheckBox checkBox124;
    private TextBox textBox66;
    private CheckBox checkBox125;
    private PictureBox pictureBox15;
    private ComboBox comboBox1;
    private CheckBox checkBox126;
    private TextBox textBox3;
    private CheckBox checkBox128;
    private TextBox textBox4;
    /// <summary>
    /// Shown together with checkBox130 and textBox5 on load, and only when imageComboBox2 has index
    /// 3 selected.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.ProfileCatalog profileCatalog2;
    private TextBox textBox5;
    private CheckBox checkBox130;
    private TextBox textBox30;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private TextBox textBox31;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog4;
    private TextBox textBox32;
    private CheckBox checkBox21;
    private TextBox textBox33;
    private CheckBox checkBox26;
    private TextBox textBox55;
    private CheckBox checkBox27;
    private TextBox textBox56;
    /// <summary>
    /// Paired with textBox56 by the materialCatalog6 handlers.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog6;
    private TextBox textBox57;
    private CheckBox checkBox28;
    private TextBox textBox58;
    private TabPage tabPage1;
    private GroupBox groupBox8;
    private Label label23;
    private ComboBox comboBox13;
    private CheckBox checkBox131;
    private ComboBox comboBox12;
    private CheckBox checkBox132;
    private ComboBox comboBox9;
    private CheckBox checkBox133;
    private ComboBox comboBox10;
    private CheckBox checkBox134;
    private PictureBox pictureBox16;
    private Label label3;
    private Label label38;
    private Label label39;
    private Label label40;
    private CheckBox checkBox43;
    private TextBox textBox72;
    private CheckBox checkBox44;
    private TextBox textBox73;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog11;
    private TextBox textBox74;
    private CheckBox checkBox45;
    private TextBox textBox75;
    private CheckBox checkBox47;
    private TextBox textBox79;
    private CheckBox checkBox48;
    private TextBox textBox80;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog12;
    private TextBox textBox81;
    private CheckBox checkBox49;
    private TextBox textBox82;
    private CheckBox checkBox135;
    private Tekla.Structures.Dialog.UIControls.ImageComboBox imageComboBox5;
    private CheckBox checkBox136;
    private TextBox textBox6;
    private TextBox textBox21;
    private CheckBox checkBox137;
    private TextBox textBox7;
    private CheckBox checkBox129;
    private PictureBox pictureBox17;
    private PictureBox pictureBox18;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel panel2;
    private ProgressBar progressBar1;
    private Button button5;
    private CheckBox checkBox127;
    private Button button2;
    private Button button3;
    private Panel panel1;
    private Button button12;
    private Button button14;
    private Label label47;
    private Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad1;
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// InitializeComponent runs first, so the control fields read by the handlers and by
    /// WELLARIX_Load are set before any event can fire.
    /// </summary>
    public WELLARIX() {
        InitializeComponent();
    }

    /// <summary>
    /// Apply runs first, then the current dialog values are saved under the
    /// ClassLibrary6.UUA.ZH10CC string with every "*" replaced by "-". The OK, Cancel and Modify
    /// handlers use the same name, so they all write one saved set.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e) {
        this.Apply(); base.SaveValues(ClassLibrary6.UUA.ZH10CC.Replace("*", "-"));
    }

    /// <summary>
    /// The form closes first and SaveValues still runs afterwards, so the values on screen are
    /// stored under the same name even on Cancel. Nothing is applied to the model, though.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_CancelClicked(object sender, EventArgs e) {
        this.Close(); base.SaveValues(ClassLibrary6.UUA.ZH10CC.Replace("*", "-"));
    }

    /// <summary>
    /// Get loads the attribute values of the selected plugin instance into the dialog controls.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_GetClicked(object sender, EventArgs e) {
        base.Get();
    }

    /// <summary>
    /// Inside the try, Modify runs before both saves. If it throws, neither the "standard" save nor
    /// the named save happens, and the exception text appears in a message box. If both succeed,
    /// the values are written twice: once to "standard" and once to the name built from ZH10CC.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_ModifyClicked(object sender, EventArgs e) {
        try {
            base.Modify(); base.SaveValues("standard"); base.SaveValues(ClassLibrary6.UUA.ZH10CC.Replace("*", "-"));
        } catch (Exception ex) { MessageBox.Show(ex.Message); }
    }

    /// <summary>
    /// Same order as Apply, with Close between them: apply, close, then save under the ZH10CC-based
    /// name.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e) {
        this.Apply(); this.Close(); base.SaveValues(ClassLibrary6.UUA.ZH10CC.Replace("*", "-"));
    }

    /// <summary>
    /// ToggleSelection switches the on/off state that PluginFormBase keeps for the dialog's fields.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e) {
        base.ToggleSelection();
    }

    /// <summary>
    /// Runs when the form loads. It first sets the profile controls from imageComboBox2, then fixes
    /// the visibility of several control groups, then rebuilds dataGridView1 from YG4.txt. Only the
    /// file-reading part sits in the try block. Any exception there ends loading silently, but the
    /// visibility changes made before it and the cleared grid stay as they are.
    /// </summary>
    private void WELLARIX_Load(object sender, EventArgs e) {


        // The index test is made outside the try, so it always runs, even when reading the file
        // later fails.
        if (imageComboBox2.SelectedIndex == 3) {
            checkBox130.Visible = true;
            textBox5.Visible = true;
            profileCatalog2.Visible = true;
        } else {
            checkBox130.Visible = false;
            textBox5.Visible = false;
            profileCatalog2.Visible = false;
        }
        // Declared outside the try so the finally block can close the reader. It stays null when
        // OpenText throws, and the null check covers that case.
        System.IO.StreamReader JJ = null;
        try {

            // These Hide/Show calls run on every load in the same order. Whatever visibility the
            // controls had before, the form always opens in the same state.
            LiutuiTYPE1.Hide();
            LiutuiTYPE2.Hide();
            textBox119.Hide();
            textBox120.Hide();
            textBox121.Hide();
            textBox122.Hide();
            textBox123.Hide();
            checkBox89.Hide();
            checkBox90.Hide();
            checkBox91.Hide();
            checkBox92.Hide();
            checkBox93.Hide();
            // Of the two alternative groups, pictureBox5 with textBox124 to textBox127 and
            // checkBox94 to checkBox97 is shown. The pictureBox6 group with textBox128 to
            // textBox131 and checkBox98 to checkBox101 is hidden.
            pictureBox5.Show();
            textBox124.Show();
            textBox125.Show();
            textBox126.Show();
            textBox127.Show();
            checkBox96.Show();
            checkBox95.Show();
            checkBox94.Show();
            checkBox97.Show();
            pictureBox6.Hide();
            textBox128.Hide();
            textBox129.Hide();
            textBox130.Hide();
            textBox131.Hide();
            checkBox101.Hide();
            checkBox100.Hide();
            checkBox99.Hide();
            checkBox98.Hide();

            // The Model instance supplies ModelPath, so the file is looked up in the attributes
            // folder of whichever model is open.
            Model myModel = new Model();
            // The grid is cleared before filling, so reopening the form does not add rows on top
            // of earlier ones.
            dataGridView1.Rows.Clear();
            //根据项目中的数据库转换为实际路径
            string FilePath = System.IO.Path.Combine(myModel.GetInfo().ModelPath + "\\attributes\\", "YG4.txt");
            // OpenText throws if YG4.txt does not exist. The empty catch swallows this, so the
            // grid is left empty with no message.
            JJ = System.IO.File.OpenText(FilePath);
            // k1 is the index of the row being filled and Coloumn is the next cell in it. Both
            // advance together in the loop below.
            int k1 = 0;
            int Coloumn = 0;
            // One empty row is added before reading, so the first line has a cell to go into.
            k1 = dataGridView1.Rows.Add();
            int ColoumnCount = dataGridView1.ColumnCount;
            // Peek returns -1 at end of file, so the loop reads every remaining line, including
            // empty ones.
            while (JJ.Peek() >= 0)
                {
                  
                    // Each line, used unchanged as text, becomes the value of one cell.
                    dataGridView1.Rows[k1].Cells[Coloumn].Value = JJ.ReadLine();
                    Coloumn++;
                    // When the row is full, the column resets to 0 and a new row is added at once.
                    // After the last line, a fresh row (empty or partly filled) therefore always
                    // exists at index k1.
                    if (Coloumn == ColoumnCount)
                    {
                        Coloumn = 0;
                        k1 = dataGridView1.Rows.Add();
                    }
                }
            dataGridView1.Rows.RemoveAt(k1);
            // With fewer lines than there are columns, k1 stays 0. RemoveAt(0) removes the only
            // row, and RemoveAt(-1) then throws; the empty catch swallows that exception.
            dataGridView1.Rows.RemoveAt(k1 - 1);

        } catch { } finally { if (JJ != null) JJ.Close(); }
    }


    /// <summary>
    /// Does the same as the Get button handler: it loads the selected plugin's values into the
    /// dialog.
    /// </summary>
    private void button1_Click_1(object sender, EventArgs e) {
        base.Get();
    }

    /// <summary>
    /// Before the catalog dialog opens, its selection is set to the text in textBox35, so the
    /// picker starts on the material already typed there.
    /// </summary>
    private void materialCatalog2_SelectClicked(object sender, EventArgs e) {
        materialCatalog2.SelectedMaterial = textBox35.Text;
    }

    /// <summary>
    /// The selection is written in two places. Setting Text only updates what is displayed;
    /// SetAttributeValue passes the same material to PluginFormBase for the attribute bound to
    /// textBox35, so Apply and Modify pick it up.
    /// </summary>
    private void materialCatalog2_SelectionDone(object sender, EventArgs e) {
        textBox35.Text = materialCatalog2.SelectedMaterial;
        base.SetAttributeValue(this.textBox35, materialCatalog2.SelectedMaterial);
    }


    /// <summary>
    /// Seeds the materialCatalog3 picker from textBox38, as the materialCatalog2 pair does for
    /// textBox35.
    /// </summary>
    private void materialCatalog3_SelectClicked(object sender, EventArgs e) {
        materialCatalog3.SelectedMaterial = textBox38.Text;
    }

    /// <summary>
    /// Copies the chosen material into textBox38 and, through SetAttributeValue, into the attribute
    /// bound to that box.
    /// </summary>
    private void materialCatalog3_SelectionDone(object sender, EventArgs e) {
        textBox38.Text = materialCatalog3.SelectedMaterial;
        base.SetAttributeValue(this.textBox38, materialCatalog3.SelectedMaterial);
    }

    /// <summary>
    /// Seeds the materialCatalog5 picker with the current text of textBox49.
    /// </summary>
    private void materialCatalog5_SelectClicked(object sender, EventArgs e) {
        materialCatalog5.SelectedMaterial = textBox49.Text;
    }

    /// <summary>
    /// Writes the chosen material to textBox49 and to its bound attribute.
    /// </summary>
    private void materialCatalog5_SelectionDone(object sender, EventArgs e) {
        textBox49.Text = materialCatalog5.SelectedMaterial;
        base.SetAttributeValue(this.textBox49, materialCatalog5.SelectedMaterial);
    }

    /// <summary>
    /// Seeds the materialCatalog6 picker with the current text of textBox56.
    /// </summary>
    private void materialCatalog6_SelectClicked(object sender, EventArgs e) {
        materialCatalog6.SelectedMaterial = textBox56.Text;
    }

    /// <summary>
    /// Writes the chosen material to textBox56 and to its bound attribute.
    /// </summary>
    private void materialCatalog6_SelectionDone(object sender, EventArgs e) {
        textBox56.Text = materialCatalog6.SelectedMaterial;
        base.SetAttributeValue(this.textBox56, materialCatalog6.SelectedMaterial);
    }

    /// <summary>
    /// Seeds the materialCatalog7 picker with the current text of textBox63.
    /// </summary>
    private void materialCatalog7_SelectClicked(object sender, EventArgs e) {
        materialCatalog7.SelectedMaterial = textBox63.Text;
    }

    /// <summary>
    /// Writes the chosen material to textBox63 and to its bound attribute.
    /// </summary>
    private void materialCatalog7_SelectionDone(object sender, EventArgs e) {
        textBox63.Text = materialCatalog7.SelectedMaterial;
        base.SetAttributeValue(this.textBox63, materialCatalog7.SelectedMaterial);
    }

    /// <summary>
    /// Has the same body as materialCatalog2_SelectClicked. Whichever of the two is wired to the
    /// event, textBox35 seeds the picker.
    /// </summary>
    private void materialCatalog2_SelectClicked_1(object sender, EventArgs e) {
        materialCatalog2.SelectedMaterial = textBox35.Text;
    }

    /// <summary>
    /// Has the same body as materialCatalog2_SelectionDone: the result goes to textBox35 and its
    /// attribute.
    /// </summary>
    private void materialCatalog2_SelectionDone_1(object sender, EventArgs e) {
        textBox35.Text = materialCatalog2.SelectedMaterial;
        base.SetAttributeValue(this.textBox35, materialCatalog2.SelectedMaterial);
    }

    /// <summary>
    /// Has the same body as materialCatalog3_SelectClicked, seeding from textBox38.
    /// </summary>
    private void materialCatalog3_SelectClicked_1(object sender, EventArgs e) {
        materialCatalog3.SelectedMaterial = textBox38.Text;
    }

    /// <summary>
    /// Has the same body as materialCatalog3_SelectionDone, writing back to textBox38 and its
    /// attribute.
    /// </summary>
    private void materialCatalog3_SelectionDone_1(object sender, EventArgs e) {
        textBox38.Text = materialCatalog3.SelectedMaterial;
        base.SetAttributeValue(this.textBox38, materialCatalog3.SelectedMaterial);
    }

    /// <summary>
    /// Has the same body as materialCatalog5_SelectClicked, seeding from textBox49.
    /// </summary>
    private void materialCatalog5_SelectClicked_1(object sender, EventArgs e) {
        materialCatalog5.SelectedMaterial = textBox49.Text;
    }

    /// <summary>
    /// Has the same body as materialCatalog5_SelectionDone, writing back to textBox49 and its
    /// attribute.
    /// </summary>
    private void materialCatalog5_SelectionDone_1(object sender, EventArgs e) {
        textBox49.Text = materialCatalog5.SelectedMaterial;
        base.SetAttributeValue(this.textBox49, materialCatalog5.SelectedMaterial);
    }

    /// <summary>
    /// Has the same body as materialCatalog6_SelectClicked, seeding from textBox56.
    /// </summary>
    private void materialCatalog6_SelectClicked_1(object sender, EventArgs e) {
        materialCatalog6.SelectedMaterial = textBox56.Text;
    }

    /// <summary>
    /// Has the same body as materialCatalog6_SelectionDone, writing back to textBox56 and its
    /// attribute.
    /// </summary>
    private void materialCatalog6_SelectionDone_1(object sender, EventArgs e) {
        textBox56.Text = materialCatalog6.SelectedMaterial;
        base.SetAttributeValue(this.textBox56, materialCatalog6.SelectedMaterial);
    }

    /// <summary>
    /// Has the same body as materialCatalog7_SelectClicked, seeding the picker from textBox63.
    /// </summary>
    private void materialCatalog7_SelectClicked_1(object sender, EventArgs e) {
        materialCatalog7.SelectedMaterial = textBox63.Text;
    }
}
