/*
 * A plugin dialog that binds its input controls to named plugin attributes through
 * structuresExtender: text boxes and combo boxes carry the XG1_*, B1_*, D1–D4, XL1 and XL2 values,
 * and a check box with the same attribute name is marked as the filter for each. The bottom button
 * strip sends OK, Apply, Modify, Get, OnOff and Cancel to the base-class calls, and Modify also
 * saves the current values twice. The catalog pickers copy the box text in before they open and
 * write the chosen value back to the bound attribute. ComboBoxXL1 decides whether the D2 pair or
 * the D3 pair is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
/// <summary>
/// 所有用户变量、界面关键词不能含“-”。使用“_”替换
/// </summary>
public class AB228 : PluginFormBase
{
    private TabControl tabControl1;
    /// <summary>
    /// Despite its name, this field is the whole OK/Apply/Modify/Get/OnOff/Cancel strip, and
    /// InitializeComponent wires all six of its events to the handlers below.
    /// </summary>
    private Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel Cancel;
    private Tekla.Structures.Dialog.UIControls.SaveLoad Load;
    private GroupBox groupBox1;
    private PictureBox pictureBox1;
    private TabPage tabPage2;
    private Label label2;
    private PictureBox pictureBox2;
    private ToolTip toolTip1;
    private ProgressBar progressBar1;
    private Button button1;
    private TabPage tabPage1;
    private Label PartXG1label1;
    private Label PartXG1label2;
    private Label PartXG1label3;
    private Label PartXG1label4;
    private TextBox XG1textBox6;
    private CheckBox XG1checkBox5;
    private TextBox XG1textBox7;
    private TextBox XG1textBox5;
    private TextBox XG1textBox1;
    private CheckBox XG1checkBox1;
    private TextBox XG1textBox2;
    private CheckBox XG1checkBox2;
    private TextBox XG1textBox3;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog XG1materialCatalog;
    private TextBox XG1textBox4;
    private CheckBox XG1checkBox3;
    private Tekla.Structures.Dialog.UIControls.ProfileCatalog XG1profileCatalog;
    private CheckBox XG1checkBox4;
    private TextBox B1textBox5;
    private TextBox B1textBox1;
    private CheckBox B1checkBox1;
    private TextBox B1textBox2;
    private CheckBox B1checkBox2;
    private TextBox B1textBox3;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog B1materialCatalog;
    private TextBox B1textBox4;
    private CheckBox B1checkBox3;
    private CheckBox B1checkBox4;
    private ComboBox ComboBoxXL2;
    private CheckBox checkBoxXL2;
    private TextBox textBoxD4;
    private CheckBox checkBoxD4;
    private TextBox textBoxD1;
    private CheckBox checkBoxD1;
    private PictureBox pictureBoxPI1;
    private ComboBox ComboBoxXL1;
    private CheckBox checkBoxXL1;
    private TextBox textBoxD3;
    private CheckBox checkBoxD3;
    private TextBox textBoxD2;
    private CheckBox checkBoxD2;
    /// <summary>
    /// Owns toolTip1 and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public AB228()
    {
        InitializeComponent();
    }
    private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
    {
        Apply();
    }
    /// <summary>
    /// Wired to clicks on pictureBoxPI1.
    /// </summary>
    public void WWWClick(object sender, EventArgs e)//转入操作
    {
        SCOM.ChuangkouCaoZuo.IntoNet();
    }
     private void okApplyModifyGetOnOffCancel1_CancelClicked(object sender, EventArgs e)
    {
        Close();
    }
    private void okApplyModifyGetOnOffCancel1_GetClicked(object sender, EventArgs e)
    {
        Get();
    }

    private void okApplyModifyGetOnOffCancel1_ModifyClicked(object sender, EventArgs e)
    {
        try
        {
            // If Modify throws, neither save runs and the message is shown instead. The second
            // save name is ZH10CC with every '*' turned into '-', so "A*B" becomes "A-B".
            Modify();
            SaveValues("standard");
            SaveValues(LanneVio.UUA.ZH10CC.Replace("*", "-"));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
    {
        // The values are applied before the dialog closes.
        Apply();
        Close();
    }
    private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
    {
        ToggleSelection();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Every check box that shares an attribute name with an input is set as that input's filter
    /// and starts checked. D3 starts hidden, which matches XL1's default index 0.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AB228));
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.ComboBoxXL2 = new System.Windows.Forms.ComboBox();
        this.checkBoxXL2 = new System.Windows.Forms.CheckBox();
        this.textBoxD4 = new System.Windows.Forms.TextBox();
        this.checkBoxD4 = new System.Windows.Forms.CheckBox();
        this.textBoxD1 = new System.Windows.Forms.TextBox();
        this.checkBoxD1 = new System.Windows.Forms.CheckBox();
        this.ComboBoxXL1 = new System.Windows.Forms.ComboBox();
        this.checkBoxXL1 = new System.Windows.Forms.CheckBox();
        this.textBoxD3 = new System.Windows.Forms.TextBox();
        this.checkBoxD3 = new System.Windows.Forms.CheckBox();
        this.textBoxD2 = new System.Windows.Forms.TextBox();
        this.checkBoxD2 = new System.Windows.Forms.CheckBox();
        this.PartXG1label1 = new System.Windows.Forms.Label();
        this.PartXG1label2 = new System.Windows.Forms.Label();
        this.PartXG1label3 = new System.Windows.Forms.Label();
        this.PartXG1label4 = new System.Windows.Forms.Label();
        this.XG1textBox6 = new System.Windows.Forms.TextBox();
        this.XG1checkBox5 = new System.Windows.Forms.CheckBox();
        this.XG1textBox7 = new System.Windows.Forms.TextBox();
        this.XG1textBox5 = new System.Windows.Forms.TextBox();
        this.XG1textBox1 = new System.Windows.Forms.TextBox();
        this.XG1checkBox1 = new System.Windows.Forms.CheckBox();
        this.XG1textBox2 = new System.Windows.Forms.TextBox();
        this.XG1checkBox2 = new System.Windows.Forms.CheckBox();
        this.XG1textBox3 = new System.Windows.Forms.TextBox();
        this.XG1materialCatalog = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.XG1textBox4 = new System.Windows.Forms.TextBox();
        this.XG1checkBox3 = new System.Windows.Forms.CheckBox();
        this.XG1checkBox4 = new System.Windows.Forms.CheckBox();
        this.XG1profileCatalog = new Tekla.Structures.Dialog.UIControls.ProfileCatalog();
        this.B1textBox5 = new System.Windows.Forms.TextBox();
        this.B1textBox1 = new System.Windows.Forms.TextBox();
        this.B1checkBox1 = new System.Windows.Forms.CheckBox();
        this.B1textBox2 = new System.Windows.Forms.TextBox();
        this.B1checkBox2 = new System.Windows.Forms.CheckBox();
        this.B1textBox3 = new System.Windows.Forms.TextBox();
        this.B1materialCatalog = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.B1textBox4 = new System.Windows.Forms.TextBox();
        this.B1checkBox3 = new System.Windows.Forms.CheckBox();
        this.B1checkBox4 = new System.Windows.Forms.CheckBox();
        this.pictureBoxPI1 = new System.Windows.Forms.PictureBox();
        this.Cancel = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
        this.Load = new Tekla.Structures.Dialog.UIControls.SaveLoad();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.button1 = new System.Windows.Forms.Button();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.label2 = new System.Windows.Forms.Label();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.structuresExtender.SetAttributeName(this.tabControl1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
        this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tabControl1.Location = new System.Drawing.Point(5, 61);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(672, 472);
        this.tabControl1.TabIndex = 2;
        // 
        // tabPage1
        // 
        this.structuresExtender.SetAttributeName(this.tabPage1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
        this.tabPage1.Controls.Add(this.pictureBox1);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.ComboBoxXL2);
        this.tabPage1.Controls.Add(this.checkBoxXL2);
        this.tabPage1.Controls.Add(this.textBoxD4);
        this.tabPage1.Controls.Add(this.checkBoxD4);
        this.tabPage1.Controls.Add(this.textBoxD1);
        this.tabPage1.Controls.Add(this.checkBoxD1);
        this.tabPage1.Controls.Add(this.ComboBoxXL1);
        this.tabPage1.Controls.Add(this.checkBoxXL1);
        this.tabPage1.Controls.Add(this.textBoxD3);
        this.tabPage1.Controls.Add(this.checkBoxD3);
        this.tabPage1.Controls.Add(this.textBoxD2);
        this.tabPage1.Controls.Add(this.checkBoxD2);
        this.tabPage1.Controls.Add(this.PartXG1label1);
        this.tabPage1.Controls.Add(this.PartXG1label2);
        this.tabPage1.Controls.Add(this.PartXG1label3);
        this.tabPage1.Controls.Add(this.PartXG1label4);
        this.tabPage1.Controls.Add(this.XG1textBox6);
        this.tabPage1.Controls.Add(this.XG1checkBox5);
        this.tabPage1.Controls.Add(this.XG1textBox7);
        this.tabPage1.Controls.Add(this.XG1textBox5);
        this.tabPage1.Controls.Add(this.XG1textBox1);
        this.tabPage1.Controls.Add(this.XG1checkBox1);
        this.tabPage1.Controls.Add(this.XG1textBox2);
        this.tabPage1.Controls.Add(this.XG1checkBox2);
        this.tabPage1.Controls.Add(this.XG1textBox3);
        this.tabPage1.Controls.Add(this.XG1materialCatalog);
        this.tabPage1.Controls.Add(this.XG1textBox4);
        this.tabPage1.Controls.Add(this.XG1checkBox3);
        this.tabPage1.Controls.Add(this.XG1checkBox4);
        this.tabPage1.Controls.Add(this.XG1profileCatalog);
        this.tabPage1.Controls.Add(this.B1textBox5);
        this.tabPage1.Controls.Add(this.B1textBox1);
        this.tabPage1.Controls.Add(this.B1checkBox1);
        this.tabPage1.Controls.Add(this.B1textBox2);
        this.tabPage1.Controls.Add(this.B1checkBox2);
        this.tabPage1.Controls.Add(this.B1textBox3);
        this.tabPage1.Controls.Add(this.B1materialCatalog);
        this.tabPage1.Controls.Add(this.B1textBox4);
        this.tabPage1.Controls.Add(this.B1checkBox3);
        this.tabPage1.Controls.Add(this.B1checkBox4);
        this.tabPage1.Controls.Add(this.pictureBoxPI1);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(664, 446);
        this.tabPage1.TabIndex = 3;
        this.tabPage1.Text = "图形";
        // 
        // pictureBox1
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
        this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(532, 132);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(114, 47);
        this.pictureBox1.TabIndex = 388;
        this.pictureBox1.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBox1, "lanreto-优化详图工作-构筑美好生活");
        this.pictureBox1.Click += new System.EventHandler(this.pictureBox2_Click);
        // 
        // groupBox1
        // 
        this.structuresExtender.SetAttributeName(this.groupBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
        this.groupBox1.Location = new System.Drawing.Point(4, 106);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(643, 10);
        this.groupBox1.TabIndex = 387;
        this.groupBox1.TabStop = false;
        // 
        // ComboBoxXL2
        // 
        this.structuresExtender.SetAttributeName(this.ComboBoxXL2, "XL2");
        this.structuresExtender.SetAttributeTypeName(this.ComboBoxXL2, "Integer");
        this.structuresExtender.SetBindPropertyName(this.ComboBoxXL2, "SelectedIndex");
        this.ComboBoxXL2.FormattingEnabled = true;
        this.ComboBoxXL2.Items.AddRange(new object[] {
            "直角",
            "圆角",
            "无"});
        this.ComboBoxXL2.Location = new System.Drawing.Point(17, 164);
        this.ComboBoxXL2.Name = "ComboBoxXL2";
        this.ComboBoxXL2.Size = new System.Drawing.Size(60, 20);
        this.ComboBoxXL2.TabIndex = 0;
        this.ComboBoxXL2.Tag = "";
        this.ComboBoxXL2.Text = "直角";
        this.toolTip1.SetToolTip(this.ComboBoxXL2, "倒角类型");
        // 
        // checkBoxXL2
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxXL2, "XL2");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxXL2, null);
        this.checkBoxXL2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxXL2, "Checked");
        this.checkBoxXL2.Checked = true;
        this.checkBoxXL2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxXL2, true);
        this.checkBoxXL2.Location = new System.Drawing.Point(17, 142);
        this.checkBoxXL2.Name = "checkBoxXL2";
        this.checkBoxXL2.Size = new System.Drawing.Size(84, 16);
        this.checkBoxXL2.TabIndex = 1;
        this.checkBoxXL2.Text = "加劲板倒角";
        this.toolTip1.SetToolTip(this.checkBoxXL2, "倒角类型");
        this.checkBoxXL2.UseVisualStyleBackColor = true;
        // 
        // textBoxD4
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD4, "D4");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD4, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD4, null);
        this.textBoxD4.Location = new System.Drawing.Point(107, 164);
        this.textBoxD4.Name = "textBoxD4";
        this.textBoxD4.Size = new System.Drawing.Size(45, 21);
        this.textBoxD4.TabIndex = 2;
        this.textBoxD4.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxD4, "倒角尺寸");
        // 
        // checkBoxD4
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxD4, "D4");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxD4, null);
        this.checkBoxD4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxD4, "Checked");
        this.checkBoxD4.Checked = true;
        this.checkBoxD4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxD4, true);
        this.checkBoxD4.Location = new System.Drawing.Point(87, 167);
        this.checkBoxD4.Name = "checkBoxD4";
        this.checkBoxD4.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD4.TabIndex = 3;
        this.toolTip1.SetToolTip(this.checkBoxD4, "倒角尺寸");
        this.checkBoxD4.UseVisualStyleBackColor = true;
        // 
        // textBoxD1
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD1, "D1");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD1, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD1, null);
        this.textBoxD1.Location = new System.Drawing.Point(325, 135);
        this.textBoxD1.Name = "textBoxD1";
        this.textBoxD1.Size = new System.Drawing.Size(45, 21);
        this.textBoxD1.TabIndex = 4;
        this.textBoxD1.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxD1, "小数变量1");
        // 
        // checkBoxD1
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxD1, "D1");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxD1, null);
        this.checkBoxD1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxD1, "Checked");
        this.checkBoxD1.Checked = true;
        this.checkBoxD1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxD1, true);
        this.checkBoxD1.Location = new System.Drawing.Point(305, 138);
        this.checkBoxD1.Name = "checkBoxD1";
        this.checkBoxD1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD1.TabIndex = 5;
        this.toolTip1.SetToolTip(this.checkBoxD1, "小数变量1");
        this.checkBoxD1.UseVisualStyleBackColor = true;
        // 
        // ComboBoxXL1
        // 
        this.structuresExtender.SetAttributeName(this.ComboBoxXL1, "XL1");
        this.structuresExtender.SetAttributeTypeName(this.ComboBoxXL1, "Integer");
        this.structuresExtender.SetBindPropertyName(this.ComboBoxXL1, "SelectedIndex");
        this.ComboBoxXL1.FormattingEnabled = true;
        this.ComboBoxXL1.Items.AddRange(new object[] {
            "距离控制",
            "角度控制"});
        this.ComboBoxXL1.Location = new System.Drawing.Point(118, 274);
        this.ComboBoxXL1.Name = "ComboBoxXL1";
        this.ComboBoxXL1.Size = new System.Drawing.Size(75, 20);
        this.ComboBoxXL1.TabIndex = 350;
        this.ComboBoxXL1.Tag = "";
        this.ComboBoxXL1.Text = "距离控制";
        this.toolTip1.SetToolTip(this.ComboBoxXL1, "下拉选择变量1");
        this.ComboBoxXL1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxXL1_SelectedIndexChanged);
        // 
        // checkBoxXL1
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxXL1, "XL1");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxXL1, null);
        this.checkBoxXL1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxXL1, "Checked");
        this.checkBoxXL1.Checked = true;
        this.checkBoxXL1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxXL1, true);
        this.checkBoxXL1.Location = new System.Drawing.Point(98, 277);
        this.checkBoxXL1.Name = "checkBoxXL1";
        this.checkBoxXL1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxXL1.TabIndex = 351;
        this.toolTip1.SetToolTip(this.checkBoxXL1, "下拉选择变量1");
        this.checkBoxXL1.UseVisualStyleBackColor = true;
        // 
        // textBoxD3
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD3, "D3");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD3, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD3, null);
        this.textBoxD3.Location = new System.Drawing.Point(319, 277);
        this.textBoxD3.Name = "textBoxD3";
        this.textBoxD3.Size = new System.Drawing.Size(45, 21);
        this.textBoxD3.TabIndex = 352;
        this.textBoxD3.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxD3, "小数变量3");
        this.textBoxD3.Visible = false;
        // 
        // checkBoxD3
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxD3, "D3");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxD3, null);
        this.checkBoxD3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxD3, "Checked");
        this.checkBoxD3.Checked = true;
        this.checkBoxD3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxD3, true);
        this.checkBoxD3.Location = new System.Drawing.Point(299, 280);
        this.checkBoxD3.Name = "checkBoxD3";
        this.checkBoxD3.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD3.TabIndex = 353;
        this.toolTip1.SetToolTip(this.checkBoxD3, "小数变量3");
        this.checkBoxD3.UseVisualStyleBackColor = true;
        this.checkBoxD3.Visible = false;
        // 
        // textBoxD2
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD2, "D2");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD2, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD2, null);
        this.textBoxD2.Location = new System.Drawing.Point(118, 300);
        this.textBoxD2.Name = "textBoxD2";
        this.textBoxD2.Size = new System.Drawing.Size(45, 21);
        this.textBoxD2.TabIndex = 354;
        this.textBoxD2.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxD2, "小数变量2");
        // 
        // checkBoxD2
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxD2, "D2");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxD2, null);
        this.checkBoxD2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxD2, "Checked");
        this.checkBoxD2.Checked = true;
        this.checkBoxD2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxD2, true);
        this.checkBoxD2.Location = new System.Drawing.Point(98, 303);
        this.checkBoxD2.Name = "checkBoxD2";
        this.checkBoxD2.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD2.TabIndex = 355;
        this.toolTip1.SetToolTip(this.checkBoxD2, "小数变量2");
        this.checkBoxD2.UseVisualStyleBackColor = true;
        // 
        // PartXG1label1
        // 
        this.structuresExtender.SetAttributeName(this.PartXG1label1, null);
        this.structuresExtender.SetAttributeTypeName(this.PartXG1label1, null);
        this.PartXG1label1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.PartXG1label1, null);
        this.PartXG1label1.Location = new System.Drawing.Point(86, 8);
        this.PartXG1label1.Name = "PartXG1label1";
        this.PartXG1label1.Size = new System.Drawing.Size(131, 12);
        this.PartXG1label1.TabIndex = 356;
        this.PartXG1label1.Text = "t        b       h   ";
        // 
        // PartXG1label2
        // 
        this.structuresExtender.SetAttributeName(this.PartXG1label2, null);
        this.structuresExtender.SetAttributeTypeName(this.PartXG1label2, null);
        this.PartXG1label2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.PartXG1label2, null);
        this.PartXG1label2.Location = new System.Drawing.Point(270, 8);
        this.PartXG1label2.Name = "PartXG1label2";
        this.PartXG1label2.Size = new System.Drawing.Size(53, 12);
        this.PartXG1label2.TabIndex = 357;
        this.PartXG1label2.Text = "零件编号";
        // 
        // PartXG1label3
        // 
        this.structuresExtender.SetAttributeName(this.PartXG1label3, null);
        this.structuresExtender.SetAttributeTypeName(this.PartXG1label3, null);
        this.PartXG1label3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.PartXG1label3, null);
        this.PartXG1label3.Location = new System.Drawing.Point(417, 8);
        this.PartXG1label3.Name = "PartXG1label3";
        this.PartXG1label3.Size = new System.Drawing.Size(29, 12);
        this.PartXG1label3.TabIndex = 358;
        this.PartXG1label3.Text = "材质";
        // 
        // PartXG1label4
        // 
        this.structuresExtender.SetAttributeName(this.PartXG1label4, null);
        this.structuresExtender.SetAttributeTypeName(this.PartXG1label4, null);
        this.PartXG1label4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.PartXG1label4, null);
        this.PartXG1label4.Location = new System.Drawing.Point(579, 8);
        this.PartXG1label4.Name = "PartXG1label4";
        this.PartXG1label4.Size = new System.Drawing.Size(29, 12);
        this.PartXG1label4.TabIndex = 359;
        this.PartXG1label4.Text = "名称";
        // 
        // XG1textBox6
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox6, "XG1_AP");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox6, "String");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox6, null);
        this.XG1textBox6.Location = new System.Drawing.Point(272, 52);
        this.XG1textBox6.Name = "XG1textBox6";
        this.XG1textBox6.Size = new System.Drawing.Size(44, 21);
        this.XG1textBox6.TabIndex = 360;
        this.toolTip1.SetToolTip(this.XG1textBox6, "输入构件前缀");
        // 
        // XG1checkBox5
        // 
        this.structuresExtender.SetAttributeName(this.XG1checkBox5, "XG1_AP");
        this.structuresExtender.SetAttributeTypeName(this.XG1checkBox5, null);
        this.XG1checkBox5.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.XG1checkBox5, "Checked");
        this.XG1checkBox5.Checked = true;
        this.XG1checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.XG1checkBox5, true);
        this.XG1checkBox5.Location = new System.Drawing.Point(251, 55);
        this.XG1checkBox5.Name = "XG1checkBox5";
        this.XG1checkBox5.Size = new System.Drawing.Size(15, 14);
        this.XG1checkBox5.TabIndex = 361;
        this.XG1checkBox5.UseVisualStyleBackColor = true;
        // 
        // XG1textBox7
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox7, "XG1_AS");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox7, "Integer");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox7, null);
        this.XG1textBox7.Location = new System.Drawing.Point(322, 52);
        this.XG1textBox7.Name = "XG1textBox7";
        this.XG1textBox7.Size = new System.Drawing.Size(42, 21);
        this.XG1textBox7.TabIndex = 362;
        this.toolTip1.SetToolTip(this.XG1textBox7, "输入构件开始编号");
        // 
        // XG1textBox5
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox5, "XG1_Name");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox5, "String");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox5, null);
        this.XG1textBox5.Location = new System.Drawing.Point(564, 28);
        this.XG1textBox5.Name = "XG1textBox5";
        this.XG1textBox5.Size = new System.Drawing.Size(82, 21);
        this.XG1textBox5.TabIndex = 363;
        this.toolTip1.SetToolTip(this.XG1textBox5, "输入零件的名称");
        // 
        // XG1textBox1
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox1, "XG1_JM");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox1, "String");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox1, null);
        this.XG1textBox1.Location = new System.Drawing.Point(81, 28);
        this.XG1textBox1.Name = "XG1textBox1";
        this.XG1textBox1.Size = new System.Drawing.Size(112, 21);
        this.XG1textBox1.TabIndex = 364;
        this.toolTip1.SetToolTip(this.XG1textBox1, "选择或输入截面型材");
        // 
        // XG1checkBox1
        // 
        this.structuresExtender.SetAttributeName(this.XG1checkBox1, "XG1_JM");
        this.structuresExtender.SetAttributeTypeName(this.XG1checkBox1, null);
        this.XG1checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.XG1checkBox1, "Checked");
        this.XG1checkBox1.Checked = true;
        this.XG1checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.XG1checkBox1, true);
        this.XG1checkBox1.Location = new System.Drawing.Point(8, 31);
        this.XG1checkBox1.Name = "XG1checkBox1";
        this.XG1checkBox1.Size = new System.Drawing.Size(48, 16);
        this.XG1checkBox1.TabIndex = 365;
        this.XG1checkBox1.Text = "斜撑";
        this.XG1checkBox1.UseVisualStyleBackColor = true;
        // 
        // XG1textBox2
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox2, "XG1_PP");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox2, "String");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox2, null);
        this.XG1textBox2.Location = new System.Drawing.Point(272, 28);
        this.XG1textBox2.Name = "XG1textBox2";
        this.XG1textBox2.Size = new System.Drawing.Size(44, 21);
        this.XG1textBox2.TabIndex = 366;
        this.toolTip1.SetToolTip(this.XG1textBox2, "输入零件前缀");
        // 
        // XG1checkBox2
        // 
        this.structuresExtender.SetAttributeName(this.XG1checkBox2, "XG1_PP");
        this.structuresExtender.SetAttributeTypeName(this.XG1checkBox2, null);
        this.XG1checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.XG1checkBox2, "Checked");
        this.XG1checkBox2.Checked = true;
        this.XG1checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.XG1checkBox2, true);
        this.XG1checkBox2.Location = new System.Drawing.Point(251, 31);
        this.XG1checkBox2.Name = "XG1checkBox2";
        this.XG1checkBox2.Size = new System.Drawing.Size(15, 14);
        this.XG1checkBox2.TabIndex = 367;
        this.XG1checkBox2.UseVisualStyleBackColor = true;
        // 
        // XG1textBox3
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox3, "XG1_PS");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox3, "Integer");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox3, null);
        this.XG1textBox3.Location = new System.Drawing.Point(322, 28);
        this.XG1textBox3.Name = "XG1textBox3";
        this.XG1textBox3.Size = new System.Drawing.Size(42, 21);
        this.XG1textBox3.TabIndex = 368;
        this.toolTip1.SetToolTip(this.XG1textBox3, "输入零件开始编号");
        // 
        // XG1materialCatalog
        // 
        this.structuresExtender.SetAttributeName(this.XG1materialCatalog, null);
        this.structuresExtender.SetAttributeTypeName(this.XG1materialCatalog, null);
        this.XG1materialCatalog.BackColor = System.Drawing.Color.Blue;
        this.structuresExtender.SetBindPropertyName(this.XG1materialCatalog, null);
        this.XG1materialCatalog.Location = new System.Drawing.Point(476, 28);
        this.XG1materialCatalog.Name = "XG1materialCatalog";
        this.XG1materialCatalog.SelectedMaterial = "";
        this.XG1materialCatalog.Size = new System.Drawing.Size(62, 20);
        this.XG1materialCatalog.TabIndex = 369;
        this.XG1materialCatalog.SelectClicked += new System.EventHandler(this.XG1materialCatalog_SelectClicked);
        this.XG1materialCatalog.SelectionDone += new System.EventHandler(this.XG1materialCatalog_SelectionDone);
        // 
        // XG1textBox4
        // 
        this.structuresExtender.SetAttributeName(this.XG1textBox4, "XG1_M");
        this.structuresExtender.SetAttributeTypeName(this.XG1textBox4, "String");
        this.structuresExtender.SetBindPropertyName(this.XG1textBox4, null);
        this.XG1textBox4.Location = new System.Drawing.Point(406, 28);
        this.XG1textBox4.Name = "XG1textBox4";
        this.XG1textBox4.Size = new System.Drawing.Size(64, 21);
        this.XG1textBox4.TabIndex = 370;
        this.toolTip1.SetToolTip(this.XG1textBox4, "选择或输入材质");
        // 
        // XG1checkBox3
        // 
        this.structuresExtender.SetAttributeName(this.XG1checkBox3, "XG1_M");
        this.structuresExtender.SetAttributeTypeName(this.XG1checkBox3, null);
        this.XG1checkBox3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.XG1checkBox3, "Checked");
        this.XG1checkBox3.Checked = true;
        this.XG1checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.XG1checkBox3, true);
        this.XG1checkBox3.Location = new System.Drawing.Point(385, 31);
        this.XG1checkBox3.Name = "XG1checkBox3";
        this.XG1checkBox3.Size = new System.Drawing.Size(15, 14);
        this.XG1checkBox3.TabIndex = 371;
        this.XG1checkBox3.UseVisualStyleBackColor = true;
        // 
        // XG1checkBox4
        // 
        this.structuresExtender.SetAttributeName(this.XG1checkBox4, "XG1_Name");
        this.structuresExtender.SetAttributeTypeName(this.XG1checkBox4, null);
        this.XG1checkBox4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.XG1checkBox4, "Checked");
        this.XG1checkBox4.Checked = true;
        this.XG1checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.XG1checkBox4, true);
        this.XG1checkBox4.Location = new System.Drawing.Point(544, 31);
        this.XG1checkBox4.Name = "XG1checkBox4";
        this.XG1checkBox4.Size = new System.Drawing.Size(15, 14);
        this.XG1checkBox4.TabIndex = 372;
        this.XG1checkBox4.UseVisualStyleBackColor = true;
        // 
        // XG1profileCatalog
        // 
        this.structuresExtender.SetAttributeName(this.XG1profileCatalog, null);
        this.structuresExtender.SetAttributeTypeName(this.XG1profileCatalog, null);
        this.XG1profileCatalog.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.XG1profileCatalog, null);
        this.XG1profileCatalog.Location = new System.Drawing.Point(199, 28);
        this.XG1profileCatalog.Name = "XG1profileCatalog";
        this.XG1profileCatalog.SelectedProfile = "";
        this.XG1profileCatalog.Size = new System.Drawing.Size(40, 21);
        this.XG1profileCatalog.TabIndex = 373;
        this.XG1profileCatalog.SelectClicked += new System.EventHandler(this.XG1profileCatalog_SelectClicked);
        this.XG1profileCatalog.SelectionDone += new System.EventHandler(this.XG1profileCatalog_SelectionDone);
        // 
        // B1textBox5
        // 
        this.structuresExtender.SetAttributeName(this.B1textBox5, "B1_Name");
        this.structuresExtender.SetAttributeTypeName(this.B1textBox5, "String");
        this.structuresExtender.SetBindPropertyName(this.B1textBox5, null);
        this.B1textBox5.Location = new System.Drawing.Point(564, 81);
        this.B1textBox5.Name = "B1textBox5";
        this.B1textBox5.Size = new System.Drawing.Size(82, 21);
        this.B1textBox5.TabIndex = 377;
        this.toolTip1.SetToolTip(this.B1textBox5, "输入零件的名称");
        // 
        // B1textBox1
        // 
        this.structuresExtender.SetAttributeName(this.B1textBox1, "B1_T");
        this.structuresExtender.SetAttributeTypeName(this.B1textBox1, "Double");
        this.structuresExtender.SetBindPropertyName(this.B1textBox1, null);
        this.B1textBox1.Location = new System.Drawing.Point(81, 81);
        this.B1textBox1.Name = "B1textBox1";
        this.B1textBox1.Size = new System.Drawing.Size(43, 21);
        this.B1textBox1.TabIndex = 378;
        this.toolTip1.SetToolTip(this.B1textBox1, "输入零件的厚度");
        // 
        // B1checkBox1
        // 
        this.structuresExtender.SetAttributeName(this.B1checkBox1, "B1_T");
        this.structuresExtender.SetAttributeTypeName(this.B1checkBox1, null);
        this.B1checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B1checkBox1, "Checked");
        this.B1checkBox1.Checked = true;
        this.B1checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B1checkBox1, true);
        this.B1checkBox1.Location = new System.Drawing.Point(8, 84);
        this.B1checkBox1.Name = "B1checkBox1";
        this.B1checkBox1.Size = new System.Drawing.Size(60, 16);
        this.B1checkBox1.TabIndex = 379;
        this.B1checkBox1.Text = "加劲板";
        this.B1checkBox1.UseVisualStyleBackColor = true;
        // 
        // B1textBox2
        // 
        this.structuresExtender.SetAttributeName(this.B1textBox2, "B1_PP");
        this.structuresExtender.SetAttributeTypeName(this.B1textBox2, "String");
        this.structuresExtender.SetBindPropertyName(this.B1textBox2, null);
        this.B1textBox2.Location = new System.Drawing.Point(272, 81);
        this.B1textBox2.Name = "B1textBox2";
        this.B1textBox2.Size = new System.Drawing.Size(44, 21);
        this.B1textBox2.TabIndex = 380;
        this.toolTip1.SetToolTip(this.B1textBox2, "输入零件的前缀，没有前缀时输入0");
        // 
        // B1checkBox2
        // 
        this.structuresExtender.SetAttributeName(this.B1checkBox2, "B1_PP");
        this.structuresExtender.SetAttributeTypeName(this.B1checkBox2, null);
        this.B1checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B1checkBox2, "Checked");
        this.B1checkBox2.Checked = true;
        this.B1checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B1checkBox2, true);
        this.B1checkBox2.Location = new System.Drawing.Point(251, 84);
        this.B1checkBox2.Name = "B1checkBox2";
        this.B1checkBox2.Size = new System.Drawing.Size(15, 14);
        this.B1checkBox2.TabIndex = 381;
        this.B1checkBox2.UseVisualStyleBackColor = true;
        // 
        // B1textBox3
        // 
        this.structuresExtender.SetAttributeName(this.B1textBox3, "B1_PS");
        this.structuresExtender.SetAttributeTypeName(this.B1textBox3, "Integer");
        this.structuresExtender.SetBindPropertyName(this.B1textBox3, null);
        this.B1textBox3.Location = new System.Drawing.Point(322, 81);
        this.B1textBox3.Name = "B1textBox3";
        this.B1textBox3.Size = new System.Drawing.Size(42, 21);
        this.B1textBox3.TabIndex = 382;
        this.toolTip1.SetToolTip(this.B1textBox3, "输入零件的开始编号");
        // 
        // B1materialCatalog
        // 
        this.structuresExtender.SetAttributeName(this.B1materialCatalog, null);
        this.structuresExtender.SetAttributeTypeName(this.B1materialCatalog, null);
        this.B1materialCatalog.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.B1materialCatalog, null);
        this.B1materialCatalog.Location = new System.Drawing.Point(476, 81);
        this.B1materialCatalog.Name = "B1materialCatalog";
        this.B1materialCatalog.SelectedMaterial = "";
        this.B1materialCatalog.Size = new System.Drawing.Size(52, 20);
        this.B1materialCatalog.TabIndex = 383;
        this.B1materialCatalog.SelectClicked += new System.EventHandler(this.B1materialCatalog_SelectClicked);
        this.B1materialCatalog.SelectionDone += new System.EventHandler(this.B1materialCatalog_SelectionDone);
        // 
        // B1textBox4
        // 
        this.structuresExtender.SetAttributeName(this.B1textBox4, "B1_M");
        this.structuresExtender.SetAttributeTypeName(this.B1textBox4, "String");
        this.structuresExtender.SetBindPropertyName(this.B1textBox4, null);
        this.B1textBox4.Location = new System.Drawing.Point(406, 81);
        this.B1textBox4.Name = "B1textBox4";
        this.B1textBox4.Size = new System.Drawing.Size(64, 21);
        this.B1textBox4.TabIndex = 384;
        this.toolTip1.SetToolTip(this.B1textBox4, "输入零件的材质");
        // 
        // B1checkBox3
        // 
        this.structuresExtender.SetAttributeName(this.B1checkBox3, "B1_M");
        this.structuresExtender.SetAttributeTypeName(this.B1checkBox3, null);
        this.B1checkBox3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B1checkBox3, "Checked");
        this.B1checkBox3.Checked = true;
        this.B1checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B1checkBox3, true);
        this.B1checkBox3.Location = new System.Drawing.Point(385, 84);
        this.B1checkBox3.Name = "B1checkBox3";
        this.B1checkBox3.Size = new System.Drawing.Size(15, 14);
        this.B1checkBox3.TabIndex = 385;
        this.B1checkBox3.UseVisualStyleBackColor = true;
        // 
        // B1checkBox4
        // 
        this.structuresExtender.SetAttributeName(this.B1checkBox4, "B1_Name");
        this.structuresExtender.SetAttributeTypeName(this.B1checkBox4, null);
        this.B1checkBox4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B1checkBox4, "Checked");
        this.B1checkBox4.Checked = true;
        this.B1checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B1checkBox4, true);
        this.B1checkBox4.Location = new System.Drawing.Point(544, 84);
        this.B1checkBox4.Name = "B1checkBox4";
        this.B1checkBox4.Size = new System.Drawing.Size(15, 14);
        this.B1checkBox4.TabIndex = 386;
        this.B1checkBox4.UseVisualStyleBackColor = true;
        // 
        // pictureBoxPI1
        // 
        this.structuresExtender.SetAttributeName(this.pictureBoxPI1, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBoxPI1, null);
        this.pictureBoxPI1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBoxPI1, null);
        this.pictureBoxPI1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBoxPI1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPI1.Image")));
        this.pictureBoxPI1.Location = new System.Drawing.Point(195, 156);
        this.pictureBoxPI1.Name = "pictureBoxPI1";
        this.pictureBoxPI1.Size = new System.Drawing.Size(275, 260);
        this.pictureBoxPI1.TabIndex = 349;
        this.pictureBoxPI1.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBoxPI1, "lanreto-优化详图工作-构筑美好生活");
        this.pictureBoxPI1.Click += new System.EventHandler(this.WWWClick);
        // 
        // Cancel
        // 
        this.structuresExtender.SetAttributeName(this.Cancel, null);
        this.structuresExtender.SetAttributeTypeName(this.Cancel, null);
        this.structuresExtender.SetBindPropertyName(this.Cancel, null);
        this.Cancel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.Cancel.Location = new System.Drawing.Point(0, 537);
        this.Cancel.Margin = new System.Windows.Forms.Padding(5);
        this.Cancel.Name = "Cancel";
        this.Cancel.Size = new System.Drawing.Size(678, 36);
        this.Cancel.TabIndex = 4;
        this.Cancel.OkClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OkClicked);
        this.Cancel.ApplyClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ApplyClicked);
        this.Cancel.ModifyClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ModifyClicked);
        this.Cancel.GetClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_GetClicked);
        this.Cancel.OnOffClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OnOffClicked);
        this.Cancel.CancelClicked += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_CancelClicked);
        // 
        // Load
        // 
        this.structuresExtender.SetAttributeName(this.Load, null);
        this.structuresExtender.SetAttributeTypeName(this.Load, null);
        this.Load.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.structuresExtender.SetBindPropertyName(this.Load, null);
        this.Load.Dock = System.Windows.Forms.DockStyle.Top;
        this.Load.Location = new System.Drawing.Point(0, 0);
        this.Load.Margin = new System.Windows.Forms.Padding(5);
        this.Load.Name = "Load";
        this.Load.SaveAsText = "";
        this.Load.Size = new System.Drawing.Size(678, 53);
        this.Load.TabIndex = 3;
        // 
        // progressBar1
        // 
        this.structuresExtender.SetAttributeName(this.progressBar1, null);
        this.structuresExtender.SetAttributeTypeName(this.progressBar1, null);
        this.structuresExtender.SetBindPropertyName(this.progressBar1, null);
        this.progressBar1.Location = new System.Drawing.Point(524, 540);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(62, 23);
        this.progressBar1.Step = 1;
        this.progressBar1.TabIndex = 0;
        this.progressBar1.Visible = false;
        // 
        // button1
        // 
        this.structuresExtender.SetAttributeName(this.button1, null);
        this.structuresExtender.SetAttributeTypeName(this.button1, null);
        this.structuresExtender.SetBindPropertyName(this.button1, null);
        this.button1.Location = new System.Drawing.Point(432, 539);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(87, 24);
        this.button1.TabIndex = 1;
        this.button1.Text = "相同节点修改";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // tabPage2
        // 
        this.structuresExtender.SetAttributeName(this.tabPage2, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
        this.tabPage2.Controls.Add(this.label2);
        this.tabPage2.Controls.Add(this.pictureBox2);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new System.Drawing.Size(664, 446);
        this.tabPage2.TabIndex = 4;
        this.tabPage2.Text = "在线学习";
        // 
        // label2
        // 
        this.structuresExtender.SetAttributeName(this.label2, null);
        this.structuresExtender.SetAttributeTypeName(this.label2, null);
        this.label2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label2, null);
        this.label2.Location = new System.Drawing.Point(157, 254);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(329, 12);
        this.label2.TabIndex = 371;
        this.label2.Text = "点击进入视频学习本节点，也可以手机扫码看本节点学习视频";
        this.label2.Click += new System.EventHandler(this.label2_Click);
        // 
        // pictureBox2
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox2, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox2, null);
        this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBox2, null);
        this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
        this.pictureBox2.Location = new System.Drawing.Point(236, 98);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(139, 141);
        this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox2.TabIndex = 370;
        this.pictureBox2.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBox2, "点击进入视频学习本节点，也可以手机扫码看本节点学习视频");
        this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
        // 
        // AB228
        // 
        this.structuresExtender.SetAttributeName(this, null);
        this.structuresExtender.SetAttributeTypeName(this, null);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this, null);
        this.ClientSize = new System.Drawing.Size(678, 573);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.Load);
        this.Controls.Add(this.Cancel);
        this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.MaximumSize = new System.Drawing.Size(694, 611);
        this.MinimumSize = new System.Drawing.Size(694, 611);
        this.Name = "AB228";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "优构2022-钢梁斜撑编号AB228";
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        this.ResumeLayout(false);

    }

    private void B1materialCatalog_SelectClicked(object sender, EventArgs e)
    {
        // Seeding the catalog with the box text opens it on the current value.
        B1materialCatalog.SelectedMaterial = B1textBox4.Text;
    }

    private void B1materialCatalog_SelectionDone(object sender, EventArgs e)
    {
        // Sets both the visible text and, through SetAttributeValue, the B1_M attribute bound to
        // this box.
        B1textBox4.Text = B1materialCatalog.SelectedMaterial;
        SetAttributeValue(B1textBox4, B1materialCatalog.SelectedMaterial);
    }

    private void XG1profileCatalog_SelectClicked(object sender, EventArgs e)
    {
        XG1profileCatalog.SelectedProfile = XG1textBox1.Text;
    }

    private void XG1profileCatalog_SelectionDone(object sender, EventArgs e)
    {
        XG1textBox1.Text = XG1profileCatalog.SelectedProfile;
        SetAttributeValue(XG1textBox1, XG1profileCatalog.SelectedProfile);
    }

    private void XG1materialCatalog_SelectClicked(object sender, EventArgs e)
    {
        XG1materialCatalog.SelectedMaterial = XG1textBox4.Text;
    }

    private void XG1materialCatalog_SelectionDone(object sender, EventArgs e)
    {
        XG1textBox4.Text = XG1materialCatalog.SelectedMaterial;
        // A material picked for XG1 is also written to B1 (XG1_M and B1_M), while B1's own catalog
        // sets only B1_M.
        SetAttributeValue(XG1textBox4, XG1materialCatalog.SelectedMaterial);
        //-以下两行实现上面一行XG1的操作有效
        B1textBox4.Text = XG1materialCatalog.SelectedMaterial;
        SetAttributeValue(B1textBox4, XG1materialCatalog.SelectedMaterial);
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // SelectSameJD(0) runs before Modify. Unlike the strip's Modify, this path saves nothing
        // and catches no exceptions.
        SCOM.ChuangkouCaoZuo.SelectSameJD(0);
        Modify();
    }

    private void ComboBoxXL1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 shows D2 and hides D3. Any other index, 1 or -1 when nothing is selected, shows
        // D3 and hides D2.
        if (ComboBoxXL1.SelectedIndex == 0)
        {
            checkBoxD2.Visible = true;
            textBoxD2.Visible = true;
            checkBoxD3.Visible = false;
            textBoxD3.Visible = false;
        }
        else
        {
            checkBoxD2.Visible = false;
            textBoxD2.Visible = false;
            checkBoxD3.Visible = true;
            textBoxD3.Visible = true;
        }
    }
    private void pictureBox2_Click(object sender, EventArgs e)
    {
        // pictureBox1 and pictureBox2 both route here and open a web page through the shell.
        System.Diagnostics.Process.Start("http://www.node-tutorials.example/h-nd-233.html#fai_12_top&_np=160_1858");
    }

    private void label2_Click(object sender, EventArgs e)
    {

    }
}
