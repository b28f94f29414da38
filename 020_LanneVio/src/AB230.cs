/*
 * Builds the Tekla Structures plugin dialog for connection AB230 and passes button actions to the
 * inherited plugin form methods. Each value control is bound to a plugin attribute (D1–D5,
 * XL1–XL3, B1_*), and a checkbox bound to the same attribute, marked as a filter, sits beside it.
 * Two combo-box handlers show or hide pictures, move controls and enable or disable inputs, so the
 * visible inputs follow the chosen options. The material catalog and B1textBox4 copy the material
 * back and forth.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tekla.Structures.Dialog;
using Tekla.Structures.Model;


public class AB230 : PluginFormBase
{
    private TabControl tabControl1;
    private Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel Cancel;
    private Tekla.Structures.Dialog.UIControls.SaveLoad Load;
    private GroupBox groupBox1;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private Label label1;
    private ComboBox comboBox1;
    private CheckBox checkBox1;
    private ComboBox comboBox2;
    private CheckBox checkBox2;
    private PictureBox pictureBox3;
    private TextBox textBox2;
    private CheckBox checkBox4;
    private TextBox textBox1;
    private CheckBox checkBox3;
    private ToolTip toolTip1;
    private System.ComponentModel.IContainer components = null;
    private ProgressBar progressBar1;
    private Button button1;
    private TabPage tabPage1;
    private Label B1label1;
    private Label B1label2;
    private Label B1label3;
    private Label B1label4;
    private TextBox B1textBox5;
    private TextBox B1textBox1;
    private TextBox B1textBox8;
    private CheckBox B1checkBox1;
    private TextBox B1textBox2;
    private CheckBox B1checkBox2;
    private TextBox B1textBox3;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog B1materialCatalog;
    private TextBox B1textBox4;
    private CheckBox B1checkBox3;
    private CheckBox B1checkBox4;
    private PictureBox pictureBoxPI1;
    private TextBox textBoxD1;
    private CheckBox checkBoxD1;
    private ComboBox ComboBoxXL1;
    private CheckBox checkBoxXL1;
    private TextBox textBoxD2;
    private CheckBox checkBoxD2;
    private TextBox textBoxD3;
    private CheckBox checkBoxD3;




    public AB230()
    {
        InitializeComponent();
    }


	
	private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
	{
		this.Apply();
	}

	public void WWWClick(object sender, EventArgs e)
	{
		SCOM.ChuangkouCaoZuo.IntoNet();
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
            this.Modify();
            this.SaveValues("standard");
            // Both saves run only after Modify succeeds, because any exception skips to the
            // message box. The second file name is ZH10CC with '*' replaced by '-', so "a*b"
            // becomes "a-b".
            this.SaveValues(LanneVio.UUA.ZH10CC.Replace("*", "-"));
        }
        catch (Exception ex) { MessageBox.Show(ex.Message); }
	}

	private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
	{
		this.Apply();
		// Apply runs before Close so the current values are passed on while the controls still
		// exist.
		this.Close();
	}

	private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
	{
		this.ToggleSelection();
	}


	protected override void Dispose(bool disposing)
	{
		// components holds toolTip1, so only the tooltip is disposed here. The base class disposes
		// the rest.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// textBox1, textBox2, checkBox3 and checkBox4 start disabled and pictureBox1 starts hidden,
	/// which matches the first item of comboBox2 and of ComboBoxXL1. pictureBox1 and pictureBoxPI1
	/// share the same position and size, so only one of them is ever visible.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AB230));
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.checkBox4 = new System.Windows.Forms.CheckBox();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.checkBox3 = new System.Windows.Forms.CheckBox();
		this.comboBox2 = new System.Windows.Forms.ComboBox();
		this.checkBox2 = new System.Windows.Forms.CheckBox();
		this.pictureBox3 = new System.Windows.Forms.PictureBox();
		this.comboBox1 = new System.Windows.Forms.ComboBox();
		this.checkBox1 = new System.Windows.Forms.CheckBox();
		this.label1 = new System.Windows.Forms.Label();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.textBoxD1 = new System.Windows.Forms.TextBox();
		this.checkBoxD1 = new System.Windows.Forms.CheckBox();
		this.ComboBoxXL1 = new System.Windows.Forms.ComboBox();
		this.checkBoxXL1 = new System.Windows.Forms.CheckBox();
		this.textBoxD2 = new System.Windows.Forms.TextBox();
		this.checkBoxD2 = new System.Windows.Forms.CheckBox();
		this.textBoxD3 = new System.Windows.Forms.TextBox();
		this.checkBoxD3 = new System.Windows.Forms.CheckBox();
		this.B1label1 = new System.Windows.Forms.Label();
		this.B1label2 = new System.Windows.Forms.Label();
		this.B1label3 = new System.Windows.Forms.Label();
		this.B1label4 = new System.Windows.Forms.Label();
		this.B1textBox5 = new System.Windows.Forms.TextBox();
		this.B1textBox1 = new System.Windows.Forms.TextBox();
		this.B1textBox8 = new System.Windows.Forms.TextBox();
		this.B1checkBox1 = new System.Windows.Forms.CheckBox();
		this.B1textBox2 = new System.Windows.Forms.TextBox();
		this.B1checkBox2 = new System.Windows.Forms.CheckBox();
		this.B1textBox3 = new System.Windows.Forms.TextBox();
		this.B1materialCatalog = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
		this.B1textBox4 = new System.Windows.Forms.TextBox();
		this.B1checkBox3 = new System.Windows.Forms.CheckBox();
		this.B1checkBox4 = new System.Windows.Forms.CheckBox();
		this.pictureBoxPI1 = new System.Windows.Forms.PictureBox();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.Cancel = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
		this.Load = new Tekla.Structures.Dialog.UIControls.SaveLoad();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.progressBar1 = new System.Windows.Forms.ProgressBar();
		this.button1 = new System.Windows.Forms.Button();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.SuspendLayout();
		// 
		// tabControl1
		// 
		this.structuresExtender.SetAttributeName(this.tabControl1, null);
		this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
		this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
		this.tabControl1.Controls.Add(this.tabPage1);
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
		this.tabPage1.Controls.Add(this.textBox2);
		this.tabPage1.Controls.Add(this.checkBox4);
		this.tabPage1.Controls.Add(this.textBox1);
		this.tabPage1.Controls.Add(this.checkBox3);
		this.tabPage1.Controls.Add(this.comboBox2);
		this.tabPage1.Controls.Add(this.checkBox2);
		this.tabPage1.Controls.Add(this.pictureBox3);
		this.tabPage1.Controls.Add(this.comboBox1);
		this.tabPage1.Controls.Add(this.checkBox1);
		this.tabPage1.Controls.Add(this.label1);
		this.tabPage1.Controls.Add(this.pictureBox2);
		this.tabPage1.Controls.Add(this.groupBox1);
		this.tabPage1.Controls.Add(this.textBoxD1);
		this.tabPage1.Controls.Add(this.checkBoxD1);
		this.tabPage1.Controls.Add(this.ComboBoxXL1);
		this.tabPage1.Controls.Add(this.checkBoxXL1);
		this.tabPage1.Controls.Add(this.textBoxD2);
		this.tabPage1.Controls.Add(this.checkBoxD2);
		this.tabPage1.Controls.Add(this.textBoxD3);
		this.tabPage1.Controls.Add(this.checkBoxD3);
		this.tabPage1.Controls.Add(this.B1label1);
		this.tabPage1.Controls.Add(this.B1label2);
		this.tabPage1.Controls.Add(this.B1label3);
		this.tabPage1.Controls.Add(this.B1label4);
		this.tabPage1.Controls.Add(this.B1textBox5);
		this.tabPage1.Controls.Add(this.B1textBox1);
		this.tabPage1.Controls.Add(this.B1textBox8);
		this.tabPage1.Controls.Add(this.B1checkBox1);
		this.tabPage1.Controls.Add(this.B1textBox2);
		this.tabPage1.Controls.Add(this.B1checkBox2);
		this.tabPage1.Controls.Add(this.B1textBox3);
		this.tabPage1.Controls.Add(this.B1materialCatalog);
		this.tabPage1.Controls.Add(this.B1textBox4);
		this.tabPage1.Controls.Add(this.B1checkBox3);
		this.tabPage1.Controls.Add(this.B1checkBox4);
		this.tabPage1.Controls.Add(this.pictureBoxPI1);
		this.tabPage1.Controls.Add(this.pictureBox1);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Size = new System.Drawing.Size(664, 446);
		this.tabPage1.TabIndex = 3;
		this.tabPage1.Text = "图形";
		// 
		// textBox2
		// 
		this.structuresExtender.SetAttributeName(this.textBox2, "D4");
		this.structuresExtender.SetAttributeTypeName(this.textBox2, "Double");
		this.structuresExtender.SetBindPropertyName(this.textBox2, null);
		this.textBox2.Enabled = false;
		this.textBox2.Location = new System.Drawing.Point(327, 238);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(45, 21);
		this.textBox2.TabIndex = 386;
		this.textBox2.Tag = "";
		this.toolTip1.SetToolTip(this.textBox2, "小数变量4");
		// 
		// checkBox4
		// 
		this.structuresExtender.SetAttributeName(this.checkBox4, "D4");
		this.structuresExtender.SetAttributeTypeName(this.checkBox4, null);
		this.checkBox4.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.checkBox4, "Checked");
		this.checkBox4.Checked = true;
		this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBox4.Enabled = false;
		this.structuresExtender.SetIsFilter(this.checkBox4, true);
		this.checkBox4.Location = new System.Drawing.Point(307, 242);
		this.checkBox4.Name = "checkBox4";
		this.checkBox4.Size = new System.Drawing.Size(15, 14);
		this.checkBox4.TabIndex = 387;
		this.toolTip1.SetToolTip(this.checkBox4, "小数变量4");
		this.checkBox4.UseVisualStyleBackColor = true;
		// 
		// textBox1
		// 
		this.structuresExtender.SetAttributeName(this.textBox1, "D5");
		this.structuresExtender.SetAttributeTypeName(this.textBox1, "Double");
		this.structuresExtender.SetBindPropertyName(this.textBox1, null);
		this.textBox1.Enabled = false;
		this.textBox1.Location = new System.Drawing.Point(586, 228);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(45, 21);
		this.textBox1.TabIndex = 384;
		this.textBox1.Tag = "";
		this.toolTip1.SetToolTip(this.textBox1, "小数变量5");
		// 
		// checkBox3
		// 
		this.structuresExtender.SetAttributeName(this.checkBox3, "D5");
		this.structuresExtender.SetAttributeTypeName(this.checkBox3, null);
		this.checkBox3.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.checkBox3, "Checked");
		this.checkBox3.Checked = true;
		this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBox3.Enabled = false;
		this.structuresExtender.SetIsFilter(this.checkBox3, true);
		this.checkBox3.Location = new System.Drawing.Point(565, 232);
		this.checkBox3.Name = "checkBox3";
		this.checkBox3.Size = new System.Drawing.Size(15, 14);
		this.checkBox3.TabIndex = 385;
		this.toolTip1.SetToolTip(this.checkBox3, "小数变量5");
		this.checkBox3.UseVisualStyleBackColor = true;
		// 
		// comboBox2
		// 
		this.structuresExtender.SetAttributeName(this.comboBox2, "XL3");
		this.structuresExtender.SetAttributeTypeName(this.comboBox2, "Integer");
		this.structuresExtender.SetBindPropertyName(this.comboBox2, "SelectedIndex");
		this.comboBox2.FormattingEnabled = true;
		this.comboBox2.Items.AddRange(new object[] {
            "平板",
            "弯板"});
		this.comboBox2.Location = new System.Drawing.Point(92, 73);
		this.comboBox2.Name = "comboBox2";
		this.comboBox2.Size = new System.Drawing.Size(60, 20);
		this.comboBox2.TabIndex = 382;
		this.comboBox2.Tag = "";
		this.comboBox2.Text = "平板";
		this.toolTip1.SetToolTip(this.comboBox2, "连接板焊接");
		this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
		// 
		// checkBox2
		// 
		this.structuresExtender.SetAttributeName(this.checkBox2, "XL3");
		this.structuresExtender.SetAttributeTypeName(this.checkBox2, null);
		this.checkBox2.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.checkBox2, "Checked");
		this.checkBox2.Checked = true;
		this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
		this.structuresExtender.SetIsFilter(this.checkBox2, true);
		this.checkBox2.Location = new System.Drawing.Point(8, 75);
		this.checkBox2.Name = "checkBox2";
		this.checkBox2.Size = new System.Drawing.Size(84, 16);
		this.checkBox2.TabIndex = 383;
		this.checkBox2.Text = "连接板形式";
		this.toolTip1.SetToolTip(this.checkBox2, "连接板形式");
		this.checkBox2.UseVisualStyleBackColor = true;
		// 
		// pictureBox3
		// 
		this.structuresExtender.SetAttributeName(this.pictureBox3, null);
		this.structuresExtender.SetAttributeTypeName(this.pictureBox3, null);
		this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.structuresExtender.SetBindPropertyName(this.pictureBox3, null);
		this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
		this.pictureBox3.Location = new System.Drawing.Point(375, 201);
		this.pictureBox3.Name = "pictureBox3";
		this.pictureBox3.Size = new System.Drawing.Size(184, 105);
		this.pictureBox3.TabIndex = 381;
		this.pictureBox3.TabStop = false;
		this.toolTip1.SetToolTip(this.pictureBox3, "华图-优化详图工作-构筑美好生活");
		// 
		// comboBox1
		// 
		this.structuresExtender.SetAttributeName(this.comboBox1, "XL2");
		this.structuresExtender.SetAttributeTypeName(this.comboBox1, "Integer");
		this.structuresExtender.SetBindPropertyName(this.comboBox1, "SelectedIndex");
		this.comboBox1.FormattingEnabled = true;
		this.comboBox1.Items.AddRange(new object[] {
            "焊接",
            "散件"});
		this.comboBox1.Location = new System.Drawing.Point(92, 109);
		this.comboBox1.Name = "comboBox1";
		this.comboBox1.Size = new System.Drawing.Size(60, 20);
		this.comboBox1.TabIndex = 379;
		this.comboBox1.Tag = "";
		this.comboBox1.Text = "焊接";
		this.toolTip1.SetToolTip(this.comboBox1, "连接板焊接");
		// 
		// checkBox1
		// 
		this.structuresExtender.SetAttributeName(this.checkBox1, "XL2");
		this.structuresExtender.SetAttributeTypeName(this.checkBox1, null);
		this.checkBox1.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.checkBox1, "Checked");
		this.checkBox1.Checked = true;
		this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
		this.structuresExtender.SetIsFilter(this.checkBox1, true);
		this.checkBox1.Location = new System.Drawing.Point(8, 111);
		this.checkBox1.Name = "checkBox1";
		this.checkBox1.Size = new System.Drawing.Size(84, 16);
		this.checkBox1.TabIndex = 380;
		this.checkBox1.Text = "连接板焊接";
		this.toolTip1.SetToolTip(this.checkBox1, "连接板焊接");
		this.checkBox1.UseVisualStyleBackColor = true;
		// 
		// label1
		// 
		this.structuresExtender.SetAttributeName(this.label1, null);
		this.structuresExtender.SetAttributeTypeName(this.label1, null);
		this.label1.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.label1, null);
		this.label1.Location = new System.Drawing.Point(15, 408);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(401, 12);
		this.label1.TabIndex = 378;
		this.label1.Text = "创建方法：先选择檩条，再分别选择拉条，拉条数量可以是一根或者两根。";
		// 
		// pictureBox2
		// 
		this.structuresExtender.SetAttributeName(this.pictureBox2, null);
		this.structuresExtender.SetAttributeTypeName(this.pictureBox2, null);
		this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.structuresExtender.SetBindPropertyName(this.pictureBox2, null);
		this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
		this.pictureBox2.Location = new System.Drawing.Point(533, 86);
		this.pictureBox2.Name = "pictureBox2";
		this.pictureBox2.Size = new System.Drawing.Size(113, 52);
		this.pictureBox2.TabIndex = 377;
		this.pictureBox2.TabStop = false;
		this.toolTip1.SetToolTip(this.pictureBox2, "华图-优化详图工作-构筑美好生活");
		this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
		// 
		// groupBox1
		// 
		this.structuresExtender.SetAttributeName(this.groupBox1, null);
		this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
		this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
		this.groupBox1.Location = new System.Drawing.Point(8, 55);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(638, 10);
		this.groupBox1.TabIndex = 376;
		this.groupBox1.TabStop = false;
		// 
		// textBoxD1
		// 
		this.structuresExtender.SetAttributeName(this.textBoxD1, "D1");
		this.structuresExtender.SetAttributeTypeName(this.textBoxD1, "Double");
		this.structuresExtender.SetBindPropertyName(this.textBoxD1, null);
		this.textBoxD1.Location = new System.Drawing.Point(130, 164);
		this.textBoxD1.Name = "textBoxD1";
		this.textBoxD1.Size = new System.Drawing.Size(45, 21);
		this.textBoxD1.TabIndex = 350;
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
		this.checkBoxD1.Location = new System.Drawing.Point(110, 168);
		this.checkBoxD1.Name = "checkBoxD1";
		this.checkBoxD1.Size = new System.Drawing.Size(15, 14);
		this.checkBoxD1.TabIndex = 351;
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
            "内侧",
            "外侧"});
		this.ComboBoxXL1.Location = new System.Drawing.Point(189, 326);
		this.ComboBoxXL1.Name = "ComboBoxXL1";
		this.ComboBoxXL1.Size = new System.Drawing.Size(60, 20);
		this.ComboBoxXL1.TabIndex = 352;
		this.ComboBoxXL1.Tag = "";
		this.ComboBoxXL1.Text = "内侧";
		this.toolTip1.SetToolTip(this.ComboBoxXL1, "连接板位置");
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
		this.checkBoxXL1.Location = new System.Drawing.Point(105, 328);
		this.checkBoxXL1.Name = "checkBoxXL1";
		this.checkBoxXL1.Size = new System.Drawing.Size(84, 16);
		this.checkBoxXL1.TabIndex = 353;
		this.checkBoxXL1.Text = "连接板位置";
		this.toolTip1.SetToolTip(this.checkBoxXL1, "连接板位置");
		this.checkBoxXL1.UseVisualStyleBackColor = true;
		// 
		// textBoxD2
		// 
		this.structuresExtender.SetAttributeName(this.textBoxD2, "D2");
		this.structuresExtender.SetAttributeTypeName(this.textBoxD2, "Double");
		this.structuresExtender.SetBindPropertyName(this.textBoxD2, null);
		this.textBoxD2.Location = new System.Drawing.Point(50, 262);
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
		this.checkBoxD2.Location = new System.Drawing.Point(30, 266);
		this.checkBoxD2.Name = "checkBoxD2";
		this.checkBoxD2.Size = new System.Drawing.Size(15, 14);
		this.checkBoxD2.TabIndex = 355;
		this.toolTip1.SetToolTip(this.checkBoxD2, "小数变量2");
		this.checkBoxD2.UseVisualStyleBackColor = true;
		// 
		// textBoxD3
		// 
		this.structuresExtender.SetAttributeName(this.textBoxD3, "D3");
		this.structuresExtender.SetAttributeTypeName(this.textBoxD3, "Double");
		this.structuresExtender.SetBindPropertyName(this.textBoxD3, null);
		this.textBoxD3.Location = new System.Drawing.Point(262, 71);
		this.textBoxD3.Name = "textBoxD3";
		this.textBoxD3.Size = new System.Drawing.Size(45, 21);
		this.textBoxD3.TabIndex = 356;
		this.textBoxD3.Tag = "";
		this.toolTip1.SetToolTip(this.textBoxD3, "小数变量3");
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
		this.checkBoxD3.Location = new System.Drawing.Point(178, 74);
		this.checkBoxD3.Name = "checkBoxD3";
		this.checkBoxD3.Size = new System.Drawing.Size(84, 16);
		this.checkBoxD3.TabIndex = 357;
		this.checkBoxD3.Text = "孔允许误差";
		this.toolTip1.SetToolTip(this.checkBoxD3, "小数变量3");
		this.checkBoxD3.UseVisualStyleBackColor = true;
		// 
		// B1label1
		// 
		this.structuresExtender.SetAttributeName(this.B1label1, null);
		this.structuresExtender.SetAttributeTypeName(this.B1label1, null);
		this.B1label1.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.B1label1, null);
		this.B1label1.Location = new System.Drawing.Point(86, 8);
		this.B1label1.Name = "B1label1";
		this.B1label1.Size = new System.Drawing.Size(131, 12);
		this.B1label1.TabIndex = 358;
		this.B1label1.Text = "t        b       h   ";
		// 
		// B1label2
		// 
		this.structuresExtender.SetAttributeName(this.B1label2, null);
		this.structuresExtender.SetAttributeTypeName(this.B1label2, null);
		this.B1label2.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.B1label2, null);
		this.B1label2.Location = new System.Drawing.Point(270, 8);
		this.B1label2.Name = "B1label2";
		this.B1label2.Size = new System.Drawing.Size(53, 12);
		this.B1label2.TabIndex = 359;
		this.B1label2.Text = "零件编号";
		// 
		// B1label3
		// 
		this.structuresExtender.SetAttributeName(this.B1label3, null);
		this.structuresExtender.SetAttributeTypeName(this.B1label3, null);
		this.B1label3.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.B1label3, null);
		this.B1label3.Location = new System.Drawing.Point(417, 8);
		this.B1label3.Name = "B1label3";
		this.B1label3.Size = new System.Drawing.Size(29, 12);
		this.B1label3.TabIndex = 360;
		this.B1label3.Text = "材质";
		// 
		// B1label4
		// 
		this.structuresExtender.SetAttributeName(this.B1label4, null);
		this.structuresExtender.SetAttributeTypeName(this.B1label4, null);
		this.B1label4.AutoSize = true;
		this.structuresExtender.SetBindPropertyName(this.B1label4, null);
		this.B1label4.Location = new System.Drawing.Point(579, 8);
		this.B1label4.Name = "B1label4";
		this.B1label4.Size = new System.Drawing.Size(29, 12);
		this.B1label4.TabIndex = 361;
		this.B1label4.Text = "名称";
		// 
		// B1textBox5
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox5, "B1_Name");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox5, "String");
		this.structuresExtender.SetBindPropertyName(this.B1textBox5, null);
		this.B1textBox5.Location = new System.Drawing.Point(564, 28);
		this.B1textBox5.Name = "B1textBox5";
		this.B1textBox5.Size = new System.Drawing.Size(82, 21);
		this.B1textBox5.TabIndex = 365;
		this.toolTip1.SetToolTip(this.B1textBox5, "输入零件的名称");
		// 
		// B1textBox1
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox1, "B1_T");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox1, "Double");
		this.structuresExtender.SetBindPropertyName(this.B1textBox1, null);
		this.B1textBox1.Location = new System.Drawing.Point(81, 28);
		this.B1textBox1.Name = "B1textBox1";
		this.B1textBox1.Size = new System.Drawing.Size(43, 21);
		this.B1textBox1.TabIndex = 366;
		this.toolTip1.SetToolTip(this.B1textBox1, "输入零件的厚度");
		// 
		// B1textBox8
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox8, "B1_B");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox8, "Double");
		this.structuresExtender.SetBindPropertyName(this.B1textBox8, null);
		this.B1textBox8.Location = new System.Drawing.Point(130, 28);
		this.B1textBox8.Name = "B1textBox8";
		this.B1textBox8.Size = new System.Drawing.Size(43, 21);
		this.B1textBox8.TabIndex = 367;
		this.toolTip1.SetToolTip(this.B1textBox8, "输入零件的宽度");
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
		this.B1checkBox1.Location = new System.Drawing.Point(8, 31);
		this.B1checkBox1.Name = "B1checkBox1";
		this.B1checkBox1.Size = new System.Drawing.Size(60, 16);
		this.B1checkBox1.TabIndex = 368;
		this.B1checkBox1.Text = "连接板";
		this.B1checkBox1.UseVisualStyleBackColor = true;
		// 
		// B1textBox2
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox2, "B1_PP");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox2, "String");
		this.structuresExtender.SetBindPropertyName(this.B1textBox2, null);
		this.B1textBox2.Location = new System.Drawing.Point(272, 28);
		this.B1textBox2.Name = "B1textBox2";
		this.B1textBox2.Size = new System.Drawing.Size(44, 21);
		this.B1textBox2.TabIndex = 369;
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
		this.B1checkBox2.Location = new System.Drawing.Point(251, 31);
		this.B1checkBox2.Name = "B1checkBox2";
		this.B1checkBox2.Size = new System.Drawing.Size(15, 14);
		this.B1checkBox2.TabIndex = 370;
		this.B1checkBox2.UseVisualStyleBackColor = true;
		// 
		// B1textBox3
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox3, "B1_PS");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox3, "Integer");
		this.structuresExtender.SetBindPropertyName(this.B1textBox3, null);
		this.B1textBox3.Location = new System.Drawing.Point(322, 28);
		this.B1textBox3.Name = "B1textBox3";
		this.B1textBox3.Size = new System.Drawing.Size(42, 21);
		this.B1textBox3.TabIndex = 371;
		this.toolTip1.SetToolTip(this.B1textBox3, "输入零件的开始编号");
		// 
		// B1materialCatalog
		// 
		this.structuresExtender.SetAttributeName(this.B1materialCatalog, null);
		this.structuresExtender.SetAttributeTypeName(this.B1materialCatalog, null);
		this.B1materialCatalog.BackColor = System.Drawing.Color.Transparent;
		this.structuresExtender.SetBindPropertyName(this.B1materialCatalog, null);
		this.B1materialCatalog.Location = new System.Drawing.Point(476, 28);
		this.B1materialCatalog.Name = "B1materialCatalog";
		this.B1materialCatalog.SelectedMaterial = "";
		this.B1materialCatalog.Size = new System.Drawing.Size(52, 20);
		this.B1materialCatalog.TabIndex = 372;
		this.B1materialCatalog.SelectClicked += new System.EventHandler(this.B1materialCatalog_SelectClicked);
		this.B1materialCatalog.SelectionDone += new System.EventHandler(this.B1materialCatalog_SelectionDone);
		// 
		// B1textBox4
		// 
		this.structuresExtender.SetAttributeName(this.B1textBox4, "B1_M");
		this.structuresExtender.SetAttributeTypeName(this.B1textBox4, "String");
		this.structuresExtender.SetBindPropertyName(this.B1textBox4, null);
		this.B1textBox4.Location = new System.Drawing.Point(406, 28);
		this.B1textBox4.Name = "B1textBox4";
		this.B1textBox4.Size = new System.Drawing.Size(64, 21);
		this.B1textBox4.TabIndex = 373;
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
		this.B1checkBox3.Location = new System.Drawing.Point(385, 31);
		this.B1checkBox3.Name = "B1checkBox3";
		this.B1checkBox3.Size = new System.Drawing.Size(15, 14);
		this.B1checkBox3.TabIndex = 374;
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
		this.B1checkBox4.Location = new System.Drawing.Point(544, 31);
		this.B1checkBox4.Name = "B1checkBox4";
		this.B1checkBox4.Size = new System.Drawing.Size(15, 14);
		this.B1checkBox4.TabIndex = 375;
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
		this.pictureBoxPI1.Location = new System.Drawing.Point(101, 191);
		this.pictureBoxPI1.Name = "pictureBoxPI1";
		this.pictureBoxPI1.Size = new System.Drawing.Size(165, 115);
		this.pictureBoxPI1.TabIndex = 349;
		this.pictureBoxPI1.TabStop = false;
		this.toolTip1.SetToolTip(this.pictureBoxPI1, "华图-优化详图工作-构筑美好生活");
		this.pictureBoxPI1.Click += new System.EventHandler(this.WWWClick);
		// 
		// pictureBox1
		// 
		this.structuresExtender.SetAttributeName(this.pictureBox1, null);
		this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
		this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
		this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
		this.pictureBox1.Location = new System.Drawing.Point(101, 191);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(165, 115);
		this.pictureBox1.TabIndex = 350;
		this.pictureBox1.TabStop = false;
		this.toolTip1.SetToolTip(this.pictureBox1, "华图-优化详图工作-构筑美好生活");
		this.pictureBox1.Visible = false;
		this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
		// AB230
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
		this.Name = "AB230";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "华图2022-门窗处的拉条连接节点（编号AB230）";
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.ResumeLayout(false);

	}


    private void B1materialCatalog_SelectClicked(object sender, EventArgs e)
    {
        // The typed material is passed to the catalog before it opens, so the current value comes
        // up as the preselection.
        this.B1materialCatalog.SelectedMaterial = this.B1textBox4.Text;
    }

    private void B1materialCatalog_SelectionDone(object sender, EventArgs e)
    {
        this.B1textBox4.Text = this.B1materialCatalog.SelectedMaterial;

        // Setting only the text would leave the bound B1_M attribute out of step, so the value is
        // also written to the attribute directly.
        this.SetAttributeValue(this.B1textBox4, this.B1materialCatalog.SelectedMaterial);
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // The SCOM call is made before Modify, so Modify acts on whatever selection that call
        // leaves.
        SCOM.ChuangkouCaoZuo.SelectSameJD(0);

        this.Modify();
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {

    }

    private void pictureBox2_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Index 0 shows pictureBoxPI1 and puts the D2 inputs at y 266/262. Index 1 shows pictureBox1
    /// and moves them up 12 px, to 254/250. An index of −1 changes nothing.
    /// </summary>
    private void ComboBoxXL1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.ComboBoxXL1.SelectedIndex == 0)
        {
            this.pictureBoxPI1.Visible = true;
            this.pictureBox1.Visible = false;
            this.checkBoxD2.Location = new Point(30, 266);
            this.textBoxD2.Location = new Point(50, 262);
        }
        else if (this.ComboBoxXL1.SelectedIndex == 1)
        {
            this.pictureBoxPI1.Visible = false;
            this.pictureBox1.Visible = true;
            this.checkBoxD2.Location = new Point(30, 254);
            this.textBoxD2.Location = new Point(50, 250);
        }

    }

    /// <summary>
    /// Index 0 enables D1, D2 and XL1 and disables D4 and D5, and index 1 reverses this. The two
    /// option sets are never enabled together.
    /// </summary>
    private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.comboBox2.SelectedIndex == 0)
        {
            this.checkBoxD1.Enabled = true;
            this.textBoxD1.Enabled = true;

            this.checkBoxD2.Enabled = true;
            this.textBoxD2.Enabled = true;
            this.checkBoxXL1.Enabled = true;
            this.ComboBoxXL1.Enabled = true;

            this.checkBox4.Enabled = false;
            this.textBox2.Enabled = false;
            this.checkBox3.Enabled = false;
            this.textBox1.Enabled = false;

        }
        else if (this.comboBox2.SelectedIndex == 1)
        {
            this.checkBoxD1.Enabled = false;
            this.textBoxD1.Enabled = false;

            
            this.checkBoxD2.Enabled = false;
            this.textBoxD2.Enabled = false;
            this.checkBoxXL1.Enabled = false;
            this.ComboBoxXL1.Enabled = false;

            this.checkBox4.Enabled = true;
            this.textBox2.Enabled = true;
            this.checkBox3.Enabled = true;
            this.textBox1.Enabled = true;
        }
    }

}
