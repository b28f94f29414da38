/*
 * Builds the plugin dialog's controls: tabbed input fields, each bound through structuresExtender
 * to a named attribute, with paired check boxes flagged as filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
#region T3DPlugins
using Tekla.Structures.Plugins;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSG = Tekla.Structures.Geometry3d;
#endregion
using Tekla.Structures.Dialog;
using Component = Tekla.Structures.Model.Component;
using Picture = System.Drawing.Image;
using VGTekla;

public partial class TELDANOR : Tekla.Structures.Dialog.PluginFormBase
{
    

    #region VG构建组件
    /// <summary>
    /// Layout is suspended on every container before its children are added and resumed at the end,
    /// so positions settle once; many check boxes share ModifyColumns_CheckedChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELDANOR));
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.panel2 = new System.Windows.Forms.Panel();
        this.ChkB7_T = new System.Windows.Forms.CheckBox();
        this.TxtB7_M = new System.Windows.Forms.TextBox();
        this.MCaB7 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.ChkB7_M = new System.Windows.Forms.CheckBox();
        this.ChkB7_Name = new System.Windows.Forms.CheckBox();
        this.TxtB7_Name = new System.Windows.Forms.TextBox();
        this.TxtB7_PS = new System.Windows.Forms.TextBox();
        this.TxtB7_PP = new System.Windows.Forms.TextBox();
        this.ChkB7_PP = new System.Windows.Forms.CheckBox();
        this.TxtB7_T = new System.Windows.Forms.TextBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.checkBox102 = new System.Windows.Forms.CheckBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.imageComboBox2 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
        this.imageComboBox1 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
        this.ChkXL8 = new System.Windows.Forms.CheckBox();
        this.ChkB2_T = new System.Windows.Forms.CheckBox();
        this.TxtB2_T = new System.Windows.Forms.TextBox();
        this.ChkB2_PP = new System.Windows.Forms.CheckBox();
        this.TxtB2_PP = new System.Windows.Forms.TextBox();
        this.TxtB2_PS = new System.Windows.Forms.TextBox();
        this.ChkB2_M = new System.Windows.Forms.CheckBox();
        this.TxtB2_M = new System.Windows.Forms.TextBox();
        this.MCaB2 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.ChkB2_Name = new System.Windows.Forms.CheckBox();
        this.TxtB2_Name = new System.Windows.Forms.TextBox();
        this.ChkD3 = new System.Windows.Forms.CheckBox();
        this.TxtD3 = new System.Windows.Forms.TextBox();
        this.ChkD4 = new System.Windows.Forms.CheckBox();
        this.TxtD4 = new System.Windows.Forms.TextBox();
        this.ChkD14 = new System.Windows.Forms.CheckBox();
        this.TxtD14 = new System.Windows.Forms.TextBox();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.pictureBox7 = new System.Windows.Forms.PictureBox();
        this.pictureBox9 = new System.Windows.Forms.PictureBox();
        this.pictureBox8 = new System.Windows.Forms.PictureBox();
        this.tabPage0 = new System.Windows.Forms.TabPage();
        this.panel3 = new System.Windows.Forms.Panel();
        this.ChkB5_T = new System.Windows.Forms.CheckBox();
        this.TxtB5_Name = new System.Windows.Forms.TextBox();
        this.ChkB5_Name = new System.Windows.Forms.CheckBox();
        this.MCaB5 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.TxtB5_M = new System.Windows.Forms.TextBox();
        this.ChkB5_M = new System.Windows.Forms.CheckBox();
        this.TxtB5_PS = new System.Windows.Forms.TextBox();
        this.TxtB5_PP = new System.Windows.Forms.TextBox();
        this.ChkB5_PP = new System.Windows.Forms.CheckBox();
        this.TxtB5_T = new System.Windows.Forms.TextBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.imageComboBox5 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.ChkB1_T = new System.Windows.Forms.CheckBox();
        this.TxtB1_T = new System.Windows.Forms.TextBox();
        this.ChkB1_PP = new System.Windows.Forms.CheckBox();
        this.TxtB1_PP = new System.Windows.Forms.TextBox();
        this.TxtB1_PS = new System.Windows.Forms.TextBox();
        this.ChkB1_M = new System.Windows.Forms.CheckBox();
        this.TxtB1_M = new System.Windows.Forms.TextBox();
        this.MCaB1 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.ChkB1_Name = new System.Windows.Forms.CheckBox();
        this.TxtB1_Name = new System.Windows.Forms.TextBox();
        this.ChkDaoJ1_LX = new System.Windows.Forms.CheckBox();
        this.CboDaoJ1_LX = new System.Windows.Forms.ComboBox();
        this.ChkDaoJ1_DM = new System.Windows.Forms.CheckBox();
        this.TxtDaoJ1_DM = new System.Windows.Forms.TextBox();
        this.ChkD1 = new System.Windows.Forms.CheckBox();
        this.TxtD1 = new System.Windows.Forms.TextBox();
        this.ChkD2 = new System.Windows.Forms.CheckBox();
        this.TxtD2 = new System.Windows.Forms.TextBox();
        this.Pic_Pic1 = new System.Windows.Forms.PictureBox();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.label3 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.GrpLuoS1 = new System.Windows.Forms.GroupBox();
        this.checkBox2 = new System.Windows.Forms.CheckBox();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.label17 = new System.Windows.Forms.Label();
        this.imageComboBox3 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
        this.ChkXL9 = new System.Windows.Forms.CheckBox();
        this.ChkLuoS1_Size = new System.Windows.Forms.CheckBox();
        this.ChkXL3 = new System.Windows.Forms.CheckBox();
        this.BCaSiLuoS1 = new Tekla.Structures.Dialog.UIControls.BoltCatalogSize();
        this.CboXL3 = new System.Windows.Forms.ComboBox();
        this.ChkLuoS1_BZ = new System.Windows.Forms.CheckBox();
        this.BCaStLuoS1 = new Tekla.Structures.Dialog.UIControls.BoltCatalogStandard();
        this.ChkLuoS1_JX = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_JX = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_S = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_S = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_Z = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_Z = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_Y = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_Y = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_SLX = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_SLX = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_SLY = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_SLY = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_JJX = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_JJX = new System.Windows.Forms.TextBox();
        this.ChkLuoS1_Bolt_JJY = new System.Windows.Forms.CheckBox();
        this.TxtLuoS1_Bolt_JJY = new System.Windows.Forms.TextBox();
        this.pictureBox15 = new System.Windows.Forms.PictureBox();
        this.ChkB6_T = new System.Windows.Forms.CheckBox();
        this.TxtB6_T = new System.Windows.Forms.TextBox();
        this.ChkB6_PP = new System.Windows.Forms.CheckBox();
        this.TxtB6_PP = new System.Windows.Forms.TextBox();
        this.TxtB6_PS = new System.Windows.Forms.TextBox();
        this.ChkB6_AP = new System.Windows.Forms.CheckBox();
        this.TxtB6_AP = new System.Windows.Forms.TextBox();
        this.TxtB6_AS = new System.Windows.Forms.TextBox();
        this.ChkB6_M = new System.Windows.Forms.CheckBox();
        this.TxtB6_M = new System.Windows.Forms.TextBox();
        this.MCaB6 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.ChkB6_Name = new System.Windows.Forms.CheckBox();
        this.TxtB6_Name = new System.Windows.Forms.TextBox();
        this.ChkXL11 = new System.Windows.Forms.CheckBox();
        this.CboXL11 = new System.Windows.Forms.ComboBox();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.ChkB4_T = new System.Windows.Forms.CheckBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.TxtD13 = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.ChkD13 = new System.Windows.Forms.CheckBox();
        this.label5 = new System.Windows.Forms.Label();
        this.TxtD12 = new System.Windows.Forms.TextBox();
        this.ChkD12 = new System.Windows.Forms.CheckBox();
        this.TxtB4_T = new System.Windows.Forms.TextBox();
        this.TxtD11 = new System.Windows.Forms.TextBox();
        this.TxtB4_B = new System.Windows.Forms.TextBox();
        this.ChkD11 = new System.Windows.Forms.CheckBox();
        this.ChkB4_PP = new System.Windows.Forms.CheckBox();
        this.TxtD10 = new System.Windows.Forms.TextBox();
        this.TxtB4_PP = new System.Windows.Forms.TextBox();
        this.ChkD10 = new System.Windows.Forms.CheckBox();
        this.TxtB4_PS = new System.Windows.Forms.TextBox();
        this.TxtD9 = new System.Windows.Forms.TextBox();
        this.ChkB4_AP = new System.Windows.Forms.CheckBox();
        this.ChkD9 = new System.Windows.Forms.CheckBox();
        this.TxtB4_AP = new System.Windows.Forms.TextBox();
        this.CboXL5 = new System.Windows.Forms.ComboBox();
        this.TxtB4_AS = new System.Windows.Forms.TextBox();
        this.ChkXL5 = new System.Windows.Forms.CheckBox();
        this.ChkB4_M = new System.Windows.Forms.CheckBox();
        this.TxtB4_Name = new System.Windows.Forms.TextBox();
        this.TxtB4_M = new System.Windows.Forms.TextBox();
        this.ChkB4_Name = new System.Windows.Forms.CheckBox();
        this.MCaB4 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.ChkXL10 = new System.Windows.Forms.CheckBox();
        this.CboXL10 = new System.Windows.Forms.ComboBox();
        this.Tablebiao = new System.Windows.Forms.TabPage();
        this.Btn_OutPutAtts = new System.Windows.Forms.Button();
        this.Btn_ModifySameComs = new System.Windows.Forms.Button();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ToolList1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.删除选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.粘贴选中的ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.Load = new Tekla.Structures.Dialog.UIControls.SaveLoad();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.button3 = new System.Windows.Forms.Button();
        this.button5 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.button1 = new System.Windows.Forms.Button();
        this.panel4 = new System.Windows.Forms.Panel();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panel5 = new System.Windows.Forms.Panel();
        this.checkBox3 = new System.Windows.Forms.CheckBox();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
        this.tabPage0.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Pic1)).BeginInit();
        this.tabPage2.SuspendLayout();
        this.GrpLuoS1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
        this.tabPage3.SuspendLayout();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        this.Tablebiao.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.ToolList1.SuspendLayout();
        this.panel4.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.panel5.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.structuresExtender.SetAttributeName(this.tabControl1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
        this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage0);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.Tablebiao);
        this.tabControl1.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tabControl1.Location = new System.Drawing.Point(5, 61);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(707, 458);
        this.tabControl1.TabIndex = 2;
        // 
        // tabPage1
        // 
        this.structuresExtender.SetAttributeName(this.tabPage1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
        this.tabPage1.Controls.Add(this.panel2);
        this.tabPage1.Controls.Add(this.panel1);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.label9);
        this.tabPage1.Controls.Add(this.label10);
        this.tabPage1.Controls.Add(this.checkBox102);
        this.tabPage1.Controls.Add(this.label11);
        this.tabPage1.Controls.Add(this.label12);
        this.tabPage1.Controls.Add(this.imageComboBox2);
        this.tabPage1.Controls.Add(this.imageComboBox1);
        this.tabPage1.Controls.Add(this.ChkXL8);
        this.tabPage1.Controls.Add(this.ChkB2_T);
        this.tabPage1.Controls.Add(this.TxtB2_T);
        this.tabPage1.Controls.Add(this.ChkB2_PP);
        this.tabPage1.Controls.Add(this.TxtB2_PP);
        this.tabPage1.Controls.Add(this.TxtB2_PS);
        this.tabPage1.Controls.Add(this.ChkB2_M);
        this.tabPage1.Controls.Add(this.TxtB2_M);
        this.tabPage1.Controls.Add(this.MCaB2);
        this.tabPage1.Controls.Add(this.ChkB2_Name);
        this.tabPage1.Controls.Add(this.TxtB2_Name);
        this.tabPage1.Controls.Add(this.ChkD3);
        this.tabPage1.Controls.Add(this.TxtD3);
        this.tabPage1.Controls.Add(this.ChkD4);
        this.tabPage1.Controls.Add(this.TxtD4);
        this.tabPage1.Controls.Add(this.ChkD14);
        this.tabPage1.Controls.Add(this.TxtD14);
        this.tabPage1.Controls.Add(this.pictureBox2);
        this.tabPage1.Controls.Add(this.pictureBox7);
        this.tabPage1.Controls.Add(this.pictureBox9);
        this.tabPage1.Controls.Add(this.pictureBox8);
        this.tabPage1.Location = new System.Drawing.Point(4, 24);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(699, 430);
        this.tabPage1.TabIndex = 1;
        this.tabPage1.Text = "连接板";
        // 
        // panel2
        // 
        this.structuresExtender.SetAttributeName(this.panel2, null);
        this.structuresExtender.SetAttributeTypeName(this.panel2, null);
        this.structuresExtender.SetBindPropertyName(this.panel2, null);
        this.panel2.Controls.Add(this.ChkB7_T);
        this.panel2.Controls.Add(this.TxtB7_M);
        this.panel2.Controls.Add(this.MCaB7);
        this.panel2.Controls.Add(this.ChkB7_M);
        this.panel2.Controls.Add(this.ChkB7_Name);
        this.panel2.Controls.Add(this.TxtB7_Name);
        this.panel2.Controls.Add(this.TxtB7_PS);
        this.panel2.Controls.Add(this.TxtB7_PP);
        this.panel2.Controls.Add(this.ChkB7_PP);
        this.panel2.Controls.Add(this.TxtB7_T);
        this.panel2.Location = new System.Drawing.Point(6, 66);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(690, 34);
        this.panel2.TabIndex = 405;
        this.panel2.Visible = false;
        // 
        // ChkB7_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB7_T, "B7_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB7_T, null);
        this.ChkB7_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB7_T, "Checked");
        this.ChkB7_T.Checked = true;
        this.ChkB7_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB7_T, true);
        this.ChkB7_T.Location = new System.Drawing.Point(3, 8);
        this.ChkB7_T.Name = "ChkB7_T";
        this.ChkB7_T.Size = new System.Drawing.Size(116, 19);
        this.ChkB7_T.TabIndex = 0;
        this.ChkB7_T.Tag = "上翼缘水平板|B7_T";
        this.ChkB7_T.Text = "上翼缘水平板";
        this.toolTip1.SetToolTip(this.ChkB7_T, "上翼缘水平板板厚");
        this.ChkB7_T.UseVisualStyleBackColor = true;
        this.ChkB7_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB7_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB7_M, "B7_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB7_M, "String");
        this.TxtB7_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB7_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB7_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB7_M, null);
        this.TxtB7_M.Location = new System.Drawing.Point(424, 5);
        this.TxtB7_M.Name = "TxtB7_M";
        this.TxtB7_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB7_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB7_M, "上翼缘水平板材质");
        // 
        // MCaB7
        // 
        this.structuresExtender.SetAttributeName(this.MCaB7, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB7, null);
        this.MCaB7.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.MCaB7, null);
        this.MCaB7.Location = new System.Drawing.Point(499, 5);
        this.MCaB7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB7.Name = "MCaB7";
        this.MCaB7.SelectedMaterial = "";
        this.MCaB7.Size = new System.Drawing.Size(71, 25);
        this.MCaB7.TabIndex = 13;
        this.MCaB7.SelectClicked += new System.EventHandler(this.MCaB7_SelectClicked);
        this.MCaB7.SelectionDone += new System.EventHandler(this.MCaB7_SelectionDone);
        // 
        // ChkB7_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB7_M, "B7_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB7_M, null);
        this.ChkB7_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB7_M, "Checked");
        this.ChkB7_M.Checked = true;
        this.ChkB7_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB7_M, true);
        this.ChkB7_M.Location = new System.Drawing.Point(404, 8);
        this.ChkB7_M.Name = "ChkB7_M";
        this.ChkB7_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB7_M.TabIndex = 11;
        this.ChkB7_M.Tag = "上翼缘水平板|B7_M";
        this.toolTip1.SetToolTip(this.ChkB7_M, "上翼缘水平板材质");
        this.ChkB7_M.UseVisualStyleBackColor = true;
        this.ChkB7_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // ChkB7_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB7_Name, "B7_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB7_Name, null);
        this.ChkB7_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB7_Name, "Checked");
        this.ChkB7_Name.Checked = true;
        this.ChkB7_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB7_Name, true);
        this.ChkB7_Name.Location = new System.Drawing.Point(577, 9);
        this.ChkB7_Name.Name = "ChkB7_Name";
        this.ChkB7_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB7_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB7_Name, "上翼缘水平板名称");
        this.ChkB7_Name.UseVisualStyleBackColor = true;
        // 
        // TxtB7_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB7_Name, "B7_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB7_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB7_Name, null);
        this.TxtB7_Name.Location = new System.Drawing.Point(600, 5);
        this.TxtB7_Name.Name = "TxtB7_Name";
        this.TxtB7_Name.Size = new System.Drawing.Size(83, 24);
        this.TxtB7_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB7_Name, "上翼缘水平板名称");
        // 
        // TxtB7_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB7_PS, "B7_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB7_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB7_PS, null);
        this.TxtB7_PS.Location = new System.Drawing.Point(344, 5);
        this.TxtB7_PS.Name = "TxtB7_PS";
        this.TxtB7_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB7_PS.TabIndex = 8;
        this.toolTip1.SetToolTip(this.TxtB7_PS, "上翼缘水平板零件开始编号");
        // 
        // TxtB7_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB7_PP, "B7_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB7_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB7_PP, null);
        this.TxtB7_PP.Location = new System.Drawing.Point(289, 5);
        this.TxtB7_PP.Name = "TxtB7_PP";
        this.TxtB7_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB7_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB7_PP, "上翼缘水平板零件前缀");
        // 
        // ChkB7_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB7_PP, "B7_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB7_PP, null);
        this.ChkB7_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB7_PP, "Checked");
        this.ChkB7_PP.Checked = true;
        this.ChkB7_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB7_PP, true);
        this.ChkB7_PP.Location = new System.Drawing.Point(269, 8);
        this.ChkB7_PP.Name = "ChkB7_PP";
        this.ChkB7_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB7_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB7_PP, "上翼缘水平板零件前缀");
        this.ChkB7_PP.UseVisualStyleBackColor = true;
        // 
        // TxtB7_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB7_T, "B7_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB7_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB7_T, null);
        this.TxtB7_T.Location = new System.Drawing.Point(152, 5);
        this.TxtB7_T.Name = "TxtB7_T";
        this.TxtB7_T.Size = new System.Drawing.Size(45, 24);
        this.TxtB7_T.TabIndex = 1;
        this.toolTip1.SetToolTip(this.TxtB7_T, "上翼缘水平板板厚");
        // 
        // panel1
        // 
        this.structuresExtender.SetAttributeName(this.panel1, null);
        this.structuresExtender.SetAttributeTypeName(this.panel1, null);
        this.structuresExtender.SetBindPropertyName(this.panel1, null);
        this.panel1.Location = new System.Drawing.Point(302, 161);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(53, 27);
        this.panel1.TabIndex = 404;
        // 
        // groupBox1
        // 
        this.structuresExtender.SetAttributeName(this.groupBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
        this.groupBox1.Location = new System.Drawing.Point(4, 103);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(685, 2);
        this.groupBox1.TabIndex = 403;
        this.groupBox1.TabStop = false;
        // 
        // label9
        // 
        this.structuresExtender.SetAttributeName(this.label9, null);
        this.structuresExtender.SetAttributeTypeName(this.label9, null);
        this.label9.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label9, null);
        this.label9.Location = new System.Drawing.Point(165, 5);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(71, 15);
        this.label9.TabIndex = 371;
        this.label9.Text = "t      b";
        // 
        // label10
        // 
        this.structuresExtender.SetAttributeName(this.label10, null);
        this.structuresExtender.SetAttributeTypeName(this.label10, null);
        this.label10.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label10, null);
        this.label10.Location = new System.Drawing.Point(299, 5);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(67, 15);
        this.label10.TabIndex = 372;
        this.label10.Text = "零件编号";
        // 
        // checkBox102
        // 
        this.structuresExtender.SetAttributeName(this.checkBox102, "XL2");
        this.structuresExtender.SetAttributeTypeName(this.checkBox102, null);
        this.checkBox102.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox102, "Checked");
        this.checkBox102.Checked = true;
        this.checkBox102.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox102, true);
        this.checkBox102.Location = new System.Drawing.Point(61, 306);
        this.checkBox102.Name = "checkBox102";
        this.checkBox102.Size = new System.Drawing.Size(101, 19);
        this.checkBox102.TabIndex = 372;
        this.checkBox102.Text = "节点板位置";
        this.checkBox102.UseVisualStyleBackColor = true;
        // 
        // label11
        // 
        this.structuresExtender.SetAttributeName(this.label11, null);
        this.structuresExtender.SetAttributeTypeName(this.label11, null);
        this.label11.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label11, null);
        this.label11.Location = new System.Drawing.Point(439, 5);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(37, 15);
        this.label11.TabIndex = 373;
        this.label11.Text = "材料";
        // 
        // label12
        // 
        this.structuresExtender.SetAttributeName(this.label12, null);
        this.structuresExtender.SetAttributeTypeName(this.label12, null);
        this.label12.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label12, null);
        this.label12.Location = new System.Drawing.Point(618, 5);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(37, 15);
        this.label12.TabIndex = 374;
        this.label12.Text = "名称";
        // 
        // imageComboBox2
        // 
        this.structuresExtender.SetAttributeName(this.imageComboBox2, "XL2");
        this.structuresExtender.SetAttributeTypeName(this.imageComboBox2, "Integer");
        this.imageComboBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageComboBox2.BackColor = System.Drawing.Color.Transparent;
        this.imageComboBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.imageComboBox2, "SelectedIndex");
        this.imageComboBox2.DefaultValue = "";
        this.imageComboBox2.Location = new System.Drawing.Point(63, 335);
        this.imageComboBox2.MaximumSize = new System.Drawing.Size(5000, 5000);
        this.imageComboBox2.MinimumSize = new System.Drawing.Size(0, 82);
        this.imageComboBox2.Name = "imageComboBox2";
        this.imageComboBox2.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox2.OptionList")));
        this.imageComboBox2.SelectedIndex = 0;
        this.imageComboBox2.SelectedItem = resources.GetObject("imageComboBox2.SelectedItem");
        this.imageComboBox2.Size = new System.Drawing.Size(91, 82);
        this.imageComboBox2.TabIndex = 371;
        // 
        // imageComboBox1
        // 
        this.structuresExtender.SetAttributeName(this.imageComboBox1, "XL8");
        this.structuresExtender.SetAttributeTypeName(this.imageComboBox1, "Integer");
        this.imageComboBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageComboBox1.BackColor = System.Drawing.Color.Transparent;
        this.imageComboBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.imageComboBox1, "SelectedIndex");
        this.imageComboBox1.DefaultValue = "";
        this.imageComboBox1.Font = new System.Drawing.Font("宋体", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.imageComboBox1.Location = new System.Drawing.Point(61, 161);
        this.imageComboBox1.MaximumSize = new System.Drawing.Size(5000, 5000);
        this.imageComboBox1.MinimumSize = new System.Drawing.Size(0, 92);
        this.imageComboBox1.Name = "imageComboBox1";
        this.imageComboBox1.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox1.OptionList")));
        this.imageComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.imageComboBox1.SelectedIndex = 0;
        this.imageComboBox1.SelectedItem = resources.GetObject("imageComboBox1.SelectedItem");
        this.imageComboBox1.Size = new System.Drawing.Size(168, 131);
        this.imageComboBox1.TabIndex = 370;
        this.imageComboBox1.ImageCBSelectedIndexChanged += new System.EventHandler(this.imageComboBox1_ImageCBSelectedIndexChanged);
        // 
        // ChkXL8
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL8, "XL8");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL8, null);
        this.ChkXL8.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL8, "Checked");
        this.ChkXL8.Checked = true;
        this.ChkXL8.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL8, true);
        this.ChkXL8.Location = new System.Drawing.Point(61, 129);
        this.ChkXL8.Name = "ChkXL8";
        this.ChkXL8.Size = new System.Drawing.Size(116, 19);
        this.ChkXL8.TabIndex = 369;
        this.ChkXL8.Tag = "节点形式|XL8";
        this.ChkXL8.Text = "节点连接形式";
        this.toolTip1.SetToolTip(this.ChkXL8, "节点形式");
        this.ChkXL8.UseVisualStyleBackColor = true;
        // 
        // ChkB2_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB2_T, "B2_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB2_T, null);
        this.ChkB2_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB2_T, "Checked");
        this.ChkB2_T.Checked = true;
        this.ChkB2_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB2_T, true);
        this.ChkB2_T.Location = new System.Drawing.Point(9, 36);
        this.ChkB2_T.Name = "ChkB2_T";
        this.ChkB2_T.Size = new System.Drawing.Size(71, 19);
        this.ChkB2_T.TabIndex = 0;
        this.ChkB2_T.Tag = "连接板|B2_T";
        this.ChkB2_T.Text = "连接板";
        this.toolTip1.SetToolTip(this.ChkB2_T, "连接板板厚");
        this.ChkB2_T.UseVisualStyleBackColor = true;
        this.ChkB2_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB2_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB2_T, "B2_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB2_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB2_T, null);
        this.TxtB2_T.Location = new System.Drawing.Point(158, 34);
        this.TxtB2_T.Name = "TxtB2_T";
        this.TxtB2_T.Size = new System.Drawing.Size(45, 24);
        this.TxtB2_T.TabIndex = 1;
        this.toolTip1.SetToolTip(this.TxtB2_T, "连接板板厚");
        // 
        // ChkB2_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB2_PP, "B2_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB2_PP, null);
        this.ChkB2_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB2_PP, "Checked");
        this.ChkB2_PP.Checked = true;
        this.ChkB2_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB2_PP, true);
        this.ChkB2_PP.Location = new System.Drawing.Point(275, 39);
        this.ChkB2_PP.Name = "ChkB2_PP";
        this.ChkB2_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB2_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB2_PP, "连接板零件前缀");
        this.ChkB2_PP.UseVisualStyleBackColor = true;
        // 
        // TxtB2_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB2_PP, "B2_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB2_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB2_PP, null);
        this.TxtB2_PP.Location = new System.Drawing.Point(295, 36);
        this.TxtB2_PP.Name = "TxtB2_PP";
        this.TxtB2_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB2_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB2_PP, "连接板零件前缀");
        // 
        // TxtB2_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB2_PS, "B2_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB2_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB2_PS, null);
        this.TxtB2_PS.Location = new System.Drawing.Point(350, 36);
        this.TxtB2_PS.Name = "TxtB2_PS";
        this.TxtB2_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB2_PS.TabIndex = 8;
        this.toolTip1.SetToolTip(this.TxtB2_PS, "连接板零件开始编号");
        // 
        // ChkB2_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB2_M, "B2_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB2_M, null);
        this.ChkB2_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB2_M, "Checked");
        this.ChkB2_M.Checked = true;
        this.ChkB2_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB2_M, true);
        this.ChkB2_M.Location = new System.Drawing.Point(410, 39);
        this.ChkB2_M.Name = "ChkB2_M";
        this.ChkB2_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB2_M.TabIndex = 11;
        this.ChkB2_M.Tag = "连接板|B2_M";
        this.toolTip1.SetToolTip(this.ChkB2_M, "连接板材质");
        this.ChkB2_M.UseVisualStyleBackColor = true;
        this.ChkB2_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB2_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB2_M, "B2_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB2_M, "String");
        this.TxtB2_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB2_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB2_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB2_M, null);
        this.TxtB2_M.Location = new System.Drawing.Point(430, 36);
        this.TxtB2_M.Name = "TxtB2_M";
        this.TxtB2_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB2_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB2_M, "连接板材质");
        // 
        // MCaB2
        // 
        this.structuresExtender.SetAttributeName(this.MCaB2, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB2, null);
        this.MCaB2.BackColor = System.Drawing.Color.Blue;
        this.structuresExtender.SetBindPropertyName(this.MCaB2, null);
        this.MCaB2.Location = new System.Drawing.Point(505, 34);
        this.MCaB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB2.Name = "MCaB2";
        this.MCaB2.SelectedMaterial = "";
        this.MCaB2.Size = new System.Drawing.Size(71, 27);
        this.MCaB2.TabIndex = 13;
        this.MCaB2.SelectClicked += new System.EventHandler(this.MCaB2_SelectClicked);
        this.MCaB2.SelectionDone += new System.EventHandler(this.MCaB2_SelectionDone);
        // 
        // ChkB2_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB2_Name, "B2_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB2_Name, null);
        this.ChkB2_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB2_Name, "Checked");
        this.ChkB2_Name.Checked = true;
        this.ChkB2_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB2_Name, true);
        this.ChkB2_Name.Location = new System.Drawing.Point(583, 40);
        this.ChkB2_Name.Name = "ChkB2_Name";
        this.ChkB2_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB2_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB2_Name, "连接板名称");
        this.ChkB2_Name.UseVisualStyleBackColor = true;
        // 
        // TxtB2_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB2_Name, "B2_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB2_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB2_Name, null);
        this.TxtB2_Name.Location = new System.Drawing.Point(606, 36);
        this.TxtB2_Name.Name = "TxtB2_Name";
        this.TxtB2_Name.Size = new System.Drawing.Size(83, 24);
        this.TxtB2_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB2_Name, "连接板名称");
        // 
        // ChkD3
        // 
        this.structuresExtender.SetAttributeName(this.ChkD3, "D3");
        this.structuresExtender.SetAttributeTypeName(this.ChkD3, null);
        this.ChkD3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD3, "Checked");
        this.ChkD3.Checked = true;
        this.ChkD3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD3, true);
        this.ChkD3.Location = new System.Drawing.Point(384, 147);
        this.ChkD3.Name = "ChkD3";
        this.ChkD3.Size = new System.Drawing.Size(15, 14);
        this.ChkD3.TabIndex = 19;
        this.ChkD3.Tag = "小数参数3|D3";
        this.toolTip1.SetToolTip(this.ChkD3, "小数参数3");
        this.ChkD3.UseVisualStyleBackColor = true;
        this.ChkD3.Visible = false;
        this.ChkD3.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtD3
        // 
        this.structuresExtender.SetAttributeName(this.TxtD3, "D3");
        this.structuresExtender.SetAttributeTypeName(this.TxtD3, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD3, null);
        this.TxtD3.Location = new System.Drawing.Point(404, 144);
        this.TxtD3.Name = "TxtD3";
        this.TxtD3.Size = new System.Drawing.Size(50, 24);
        this.TxtD3.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD3, "小数参数3");
        this.TxtD3.Visible = false;
        // 
        // ChkD4
        // 
        this.structuresExtender.SetAttributeName(this.ChkD4, "D4");
        this.structuresExtender.SetAttributeTypeName(this.ChkD4, null);
        this.ChkD4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD4, "Checked");
        this.ChkD4.Checked = true;
        this.ChkD4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD4, true);
        this.ChkD4.Location = new System.Drawing.Point(471, 145);
        this.ChkD4.Name = "ChkD4";
        this.ChkD4.Size = new System.Drawing.Size(15, 14);
        this.ChkD4.TabIndex = 19;
        this.ChkD4.Tag = "小数参数4|D4";
        this.toolTip1.SetToolTip(this.ChkD4, "小数参数4");
        this.ChkD4.UseVisualStyleBackColor = true;
        this.ChkD4.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtD4
        // 
        this.structuresExtender.SetAttributeName(this.TxtD4, "D4");
        this.structuresExtender.SetAttributeTypeName(this.TxtD4, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD4, null);
        this.TxtD4.Location = new System.Drawing.Point(491, 142);
        this.TxtD4.Name = "TxtD4";
        this.TxtD4.Size = new System.Drawing.Size(50, 24);
        this.TxtD4.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD4, "小数参数4");
        // 
        // ChkD14
        // 
        this.structuresExtender.SetAttributeName(this.ChkD14, "D14");
        this.structuresExtender.SetAttributeTypeName(this.ChkD14, null);
        this.ChkD14.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD14, "Checked");
        this.ChkD14.Checked = true;
        this.ChkD14.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD14, true);
        this.ChkD14.Location = new System.Drawing.Point(506, 312);
        this.ChkD14.Name = "ChkD14";
        this.ChkD14.Size = new System.Drawing.Size(15, 14);
        this.ChkD14.TabIndex = 19;
        this.ChkD14.Tag = "小数参数14|D14";
        this.toolTip1.SetToolTip(this.ChkD14, "小数参数14");
        this.ChkD14.UseVisualStyleBackColor = true;
        this.ChkD14.Visible = false;
        this.ChkD14.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtD14
        // 
        this.structuresExtender.SetAttributeName(this.TxtD14, "D14");
        this.structuresExtender.SetAttributeTypeName(this.TxtD14, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD14, null);
        this.TxtD14.Location = new System.Drawing.Point(526, 309);
        this.TxtD14.Name = "TxtD14";
        this.TxtD14.Size = new System.Drawing.Size(50, 24);
        this.TxtD14.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD14, "小数参数14");
        this.TxtD14.Visible = false;
        // 
        // pictureBox2
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox2, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox2, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox2, null);
        this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
        this.pictureBox2.Location = new System.Drawing.Point(315, 169);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(321, 214);
        this.pictureBox2.TabIndex = 366;
        this.pictureBox2.TabStop = false;
        this.pictureBox2.Visible = false;
        // 
        // pictureBox7
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox7, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox7, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox7, null);
        this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
        this.pictureBox7.Location = new System.Drawing.Point(315, 169);
        this.pictureBox7.Name = "pictureBox7";
        this.pictureBox7.Size = new System.Drawing.Size(318, 207);
        this.pictureBox7.TabIndex = 368;
        this.pictureBox7.TabStop = false;
        this.pictureBox7.Visible = false;
        // 
        // pictureBox9
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox9, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox9, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox9, null);
        this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
        this.pictureBox9.Location = new System.Drawing.Point(315, 169);
        this.pictureBox9.Name = "pictureBox9";
        this.pictureBox9.Size = new System.Drawing.Size(318, 207);
        this.pictureBox9.TabIndex = 367;
        this.pictureBox9.TabStop = false;
        // 
        // pictureBox8
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox8, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox8, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox8, null);
        this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
        this.pictureBox8.Location = new System.Drawing.Point(315, 169);
        this.pictureBox8.Name = "pictureBox8";
        this.pictureBox8.Size = new System.Drawing.Size(320, 210);
        this.pictureBox8.TabIndex = 365;
        this.pictureBox8.TabStop = false;
        this.pictureBox8.Visible = false;
        // 
        // tabPage0
        // 
        this.structuresExtender.SetAttributeName(this.tabPage0, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage0, null);
        this.tabPage0.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage0, null);
        this.tabPage0.Controls.Add(this.panel3);
        this.tabPage0.Controls.Add(this.groupBox2);
        this.tabPage0.Controls.Add(this.imageComboBox5);
        this.tabPage0.Controls.Add(this.checkBox1);
        this.tabPage0.Controls.Add(this.label13);
        this.tabPage0.Controls.Add(this.label14);
        this.tabPage0.Controls.Add(this.label15);
        this.tabPage0.Controls.Add(this.label16);
        this.tabPage0.Controls.Add(this.ChkB1_T);
        this.tabPage0.Controls.Add(this.TxtB1_T);
        this.tabPage0.Controls.Add(this.ChkB1_PP);
        this.tabPage0.Controls.Add(this.TxtB1_PP);
        this.tabPage0.Controls.Add(this.TxtB1_PS);
        this.tabPage0.Controls.Add(this.ChkB1_M);
        this.tabPage0.Controls.Add(this.TxtB1_M);
        this.tabPage0.Controls.Add(this.MCaB1);
        this.tabPage0.Controls.Add(this.ChkB1_Name);
        this.tabPage0.Controls.Add(this.TxtB1_Name);
        this.tabPage0.Controls.Add(this.ChkDaoJ1_LX);
        this.tabPage0.Controls.Add(this.CboDaoJ1_LX);
        this.tabPage0.Controls.Add(this.ChkDaoJ1_DM);
        this.tabPage0.Controls.Add(this.TxtDaoJ1_DM);
        this.tabPage0.Controls.Add(this.ChkD1);
        this.tabPage0.Controls.Add(this.TxtD1);
        this.tabPage0.Controls.Add(this.ChkD2);
        this.tabPage0.Controls.Add(this.TxtD2);
        this.tabPage0.Controls.Add(this.Pic_Pic1);
        this.tabPage0.Location = new System.Drawing.Point(4, 24);
        this.tabPage0.Name = "tabPage0";
        this.tabPage0.Size = new System.Drawing.Size(699, 430);
        this.tabPage0.TabIndex = 0;
        this.tabPage0.Text = "加劲板";
        // 
        // panel3
        // 
        this.structuresExtender.SetAttributeName(this.panel3, null);
        this.structuresExtender.SetAttributeTypeName(this.panel3, null);
        this.structuresExtender.SetBindPropertyName(this.panel3, null);
        this.panel3.Controls.Add(this.ChkB5_T);
        this.panel3.Controls.Add(this.TxtB5_Name);
        this.panel3.Controls.Add(this.ChkB5_Name);
        this.panel3.Controls.Add(this.MCaB5);
        this.panel3.Controls.Add(this.TxtB5_M);
        this.panel3.Controls.Add(this.ChkB5_M);
        this.panel3.Controls.Add(this.TxtB5_PS);
        this.panel3.Controls.Add(this.TxtB5_PP);
        this.panel3.Controls.Add(this.ChkB5_PP);
        this.panel3.Controls.Add(this.TxtB5_T);
        this.panel3.Location = new System.Drawing.Point(9, 69);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(690, 34);
        this.panel3.TabIndex = 405;
        this.panel3.Visible = false;
        // 
        // ChkB5_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB5_T, "B5_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB5_T, null);
        this.ChkB5_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB5_T, "Checked");
        this.ChkB5_T.Checked = true;
        this.ChkB5_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB5_T, true);
        this.ChkB5_T.Location = new System.Drawing.Point(5, 5);
        this.ChkB5_T.Name = "ChkB5_T";
        this.ChkB5_T.Size = new System.Drawing.Size(101, 19);
        this.ChkB5_T.TabIndex = 21;
        this.ChkB5_T.Tag = "水平加劲板|B5_T";
        this.ChkB5_T.Text = "水平加劲板";
        this.toolTip1.SetToolTip(this.ChkB5_T, "水平加劲板板厚");
        this.ChkB5_T.UseVisualStyleBackColor = true;
        this.ChkB5_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB5_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB5_Name, "B5_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB5_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB5_Name, null);
        this.TxtB5_Name.Location = new System.Drawing.Point(597, 5);
        this.TxtB5_Name.Name = "TxtB5_Name";
        this.TxtB5_Name.Size = new System.Drawing.Size(82, 24);
        this.TxtB5_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB5_Name, "水平加劲板名称");
        // 
        // ChkB5_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB5_Name, "B5_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB5_Name, null);
        this.ChkB5_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB5_Name, "Checked");
        this.ChkB5_Name.Checked = true;
        this.ChkB5_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB5_Name, true);
        this.ChkB5_Name.Location = new System.Drawing.Point(574, 9);
        this.ChkB5_Name.Name = "ChkB5_Name";
        this.ChkB5_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB5_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB5_Name, "水平加劲板名称");
        this.ChkB5_Name.UseVisualStyleBackColor = true;
        // 
        // MCaB5
        // 
        this.structuresExtender.SetAttributeName(this.MCaB5, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB5, null);
        this.MCaB5.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.MCaB5, null);
        this.MCaB5.Location = new System.Drawing.Point(493, 5);
        this.MCaB5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB5.Name = "MCaB5";
        this.MCaB5.SelectedMaterial = "";
        this.MCaB5.Size = new System.Drawing.Size(74, 25);
        this.MCaB5.TabIndex = 13;
        this.MCaB5.SelectClicked += new System.EventHandler(this.MCaB5_SelectClicked);
        this.MCaB5.SelectionDone += new System.EventHandler(this.MCaB5_SelectionDone);
        // 
        // TxtB5_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB5_M, "B5_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB5_M, "String");
        this.TxtB5_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB5_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB5_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB5_M, null);
        this.TxtB5_M.Location = new System.Drawing.Point(421, 5);
        this.TxtB5_M.Name = "TxtB5_M";
        this.TxtB5_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB5_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB5_M, "水平加劲板材质");
        // 
        // ChkB5_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB5_M, "B5_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB5_M, null);
        this.ChkB5_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB5_M, "Checked");
        this.ChkB5_M.Checked = true;
        this.ChkB5_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB5_M, true);
        this.ChkB5_M.Location = new System.Drawing.Point(401, 8);
        this.ChkB5_M.Name = "ChkB5_M";
        this.ChkB5_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB5_M.TabIndex = 11;
        this.ChkB5_M.Tag = "水平加劲板|B5_M";
        this.toolTip1.SetToolTip(this.ChkB5_M, "水平加劲板材质");
        this.ChkB5_M.UseVisualStyleBackColor = true;
        this.ChkB5_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB5_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB5_PS, "B5_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB5_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB5_PS, null);
        this.TxtB5_PS.Location = new System.Drawing.Point(341, 5);
        this.TxtB5_PS.Name = "TxtB5_PS";
        this.TxtB5_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB5_PS.TabIndex = 23;
        this.toolTip1.SetToolTip(this.TxtB5_PS, "水平加劲板零件开始编号");
        // 
        // TxtB5_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB5_PP, "B5_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB5_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB5_PP, null);
        this.TxtB5_PP.Location = new System.Drawing.Point(286, 5);
        this.TxtB5_PP.Name = "TxtB5_PP";
        this.TxtB5_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB5_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB5_PP, "水平加劲板零件前缀");
        // 
        // ChkB5_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB5_PP, "B5_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB5_PP, null);
        this.ChkB5_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB5_PP, "Checked");
        this.ChkB5_PP.Checked = true;
        this.ChkB5_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB5_PP, true);
        this.ChkB5_PP.Location = new System.Drawing.Point(266, 8);
        this.ChkB5_PP.Name = "ChkB5_PP";
        this.ChkB5_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB5_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB5_PP, "水平加劲板零件前缀");
        this.ChkB5_PP.UseVisualStyleBackColor = true;
        // 
        // TxtB5_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB5_T, "B5_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB5_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB5_T, null);
        this.TxtB5_T.Location = new System.Drawing.Point(139, 5);
        this.TxtB5_T.Name = "TxtB5_T";
        this.TxtB5_T.Size = new System.Drawing.Size(45, 24);
        this.TxtB5_T.TabIndex = 22;
        this.toolTip1.SetToolTip(this.TxtB5_T, "水平加劲板板厚");
        // 
        // groupBox2
        // 
        this.structuresExtender.SetAttributeName(this.groupBox2, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox2, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox2, null);
        this.groupBox2.Location = new System.Drawing.Point(3, 111);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(685, 2);
        this.groupBox2.TabIndex = 404;
        this.groupBox2.TabStop = false;
        // 
        // imageComboBox5
        // 
        this.structuresExtender.SetAttributeName(this.imageComboBox5, "XL1");
        this.structuresExtender.SetAttributeTypeName(this.imageComboBox5, "Integer");
        this.imageComboBox5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageComboBox5.BackColor = System.Drawing.Color.Transparent;
        this.imageComboBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.imageComboBox5, "SelectedIndex");
        this.imageComboBox5.DefaultValue = "";
        this.imageComboBox5.Location = new System.Drawing.Point(505, 225);
        this.imageComboBox5.MaximumSize = new System.Drawing.Size(5000, 5000);
        this.imageComboBox5.MinimumSize = new System.Drawing.Size(0, 47);
        this.imageComboBox5.Name = "imageComboBox5";
        this.imageComboBox5.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox5.OptionList")));
        this.imageComboBox5.SelectedIndex = 0;
        this.imageComboBox5.SelectedItem = resources.GetObject("imageComboBox5.SelectedItem");
        this.imageComboBox5.Size = new System.Drawing.Size(111, 47);
        this.imageComboBox5.TabIndex = 374;
        // 
        // checkBox1
        // 
        this.structuresExtender.SetAttributeName(this.checkBox1, "XL1");
        this.structuresExtender.SetAttributeTypeName(this.checkBox1, null);
        this.checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox1, "Checked");
        this.checkBox1.Checked = true;
        this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox1, true);
        this.checkBox1.Location = new System.Drawing.Point(484, 197);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(161, 19);
        this.checkBox1.TabIndex = 373;
        this.checkBox1.Tag = "加劲板形式|XL1";
        this.checkBox1.Text = "加劲板是否垂直腹板";
        this.toolTip1.SetToolTip(this.checkBox1, "加劲板形式");
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // label13
        // 
        this.structuresExtender.SetAttributeName(this.label13, null);
        this.structuresExtender.SetAttributeTypeName(this.label13, null);
        this.label13.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label13, null);
        this.label13.Location = new System.Drawing.Point(156, 9);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(71, 15);
        this.label13.TabIndex = 367;
        this.label13.Text = "t      b";
        // 
        // label14
        // 
        this.structuresExtender.SetAttributeName(this.label14, null);
        this.structuresExtender.SetAttributeTypeName(this.label14, null);
        this.label14.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label14, null);
        this.label14.Location = new System.Drawing.Point(299, 9);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(67, 15);
        this.label14.TabIndex = 368;
        this.label14.Text = "零件编号";
        // 
        // label15
        // 
        this.structuresExtender.SetAttributeName(this.label15, null);
        this.structuresExtender.SetAttributeTypeName(this.label15, null);
        this.label15.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label15, null);
        this.label15.Location = new System.Drawing.Point(440, 9);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(37, 15);
        this.label15.TabIndex = 369;
        this.label15.Text = "材料";
        // 
        // label16
        // 
        this.structuresExtender.SetAttributeName(this.label16, null);
        this.structuresExtender.SetAttributeTypeName(this.label16, null);
        this.label16.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label16, null);
        this.label16.Location = new System.Drawing.Point(611, 9);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(37, 15);
        this.label16.TabIndex = 370;
        this.label16.Text = "名称";
        // 
        // ChkB1_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB1_T, "B1_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB1_T, null);
        this.ChkB1_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB1_T, "Checked");
        this.ChkB1_T.Checked = true;
        this.ChkB1_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB1_T, true);
        this.ChkB1_T.Location = new System.Drawing.Point(14, 40);
        this.ChkB1_T.Name = "ChkB1_T";
        this.ChkB1_T.Size = new System.Drawing.Size(101, 19);
        this.ChkB1_T.TabIndex = 0;
        this.ChkB1_T.Tag = "加劲板|B1_T";
        this.ChkB1_T.Text = "垂直加劲板";
        this.toolTip1.SetToolTip(this.ChkB1_T, "加劲板板厚");
        this.ChkB1_T.UseVisualStyleBackColor = true;
        this.ChkB1_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB1_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB1_T, "B1_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB1_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB1_T, null);
        this.TxtB1_T.Location = new System.Drawing.Point(148, 39);
        this.TxtB1_T.Name = "TxtB1_T";
        this.TxtB1_T.Size = new System.Drawing.Size(45, 24);
        this.TxtB1_T.TabIndex = 1;
        this.toolTip1.SetToolTip(this.TxtB1_T, "加劲板板厚");
        // 
        // ChkB1_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB1_PP, "B1_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB1_PP, null);
        this.ChkB1_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB1_PP, "Checked");
        this.ChkB1_PP.Checked = true;
        this.ChkB1_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB1_PP, true);
        this.ChkB1_PP.Location = new System.Drawing.Point(275, 42);
        this.ChkB1_PP.Name = "ChkB1_PP";
        this.ChkB1_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB1_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB1_PP, "加劲板零件前缀");
        this.ChkB1_PP.UseVisualStyleBackColor = true;
        // 
        // TxtB1_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB1_PP, "B1_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB1_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB1_PP, null);
        this.TxtB1_PP.Location = new System.Drawing.Point(295, 39);
        this.TxtB1_PP.Name = "TxtB1_PP";
        this.TxtB1_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB1_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB1_PP, "加劲板零件前缀");
        // 
        // TxtB1_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB1_PS, "B1_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB1_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB1_PS, null);
        this.TxtB1_PS.Location = new System.Drawing.Point(350, 39);
        this.TxtB1_PS.Name = "TxtB1_PS";
        this.TxtB1_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB1_PS.TabIndex = 8;
        this.toolTip1.SetToolTip(this.TxtB1_PS, "加劲板零件开始编号");
        // 
        // ChkB1_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB1_M, "B1_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB1_M, null);
        this.ChkB1_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB1_M, "Checked");
        this.ChkB1_M.Checked = true;
        this.ChkB1_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB1_M, true);
        this.ChkB1_M.Location = new System.Drawing.Point(410, 42);
        this.ChkB1_M.Name = "ChkB1_M";
        this.ChkB1_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB1_M.TabIndex = 11;
        this.ChkB1_M.Tag = "加劲板|B1_M";
        this.toolTip1.SetToolTip(this.ChkB1_M, "加劲板材质");
        this.ChkB1_M.UseVisualStyleBackColor = true;
        this.ChkB1_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB1_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB1_M, "B1_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB1_M, "String");
        this.TxtB1_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB1_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB1_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB1_M, null);
        this.TxtB1_M.Location = new System.Drawing.Point(430, 39);
        this.TxtB1_M.Name = "TxtB1_M";
        this.TxtB1_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB1_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB1_M, "加劲板材质");
        // 
        // MCaB1
        // 
        this.structuresExtender.SetAttributeName(this.MCaB1, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB1, null);
        this.MCaB1.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.MCaB1, null);
        this.MCaB1.Location = new System.Drawing.Point(502, 39);
        this.MCaB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB1.Name = "MCaB1";
        this.MCaB1.SelectedMaterial = "";
        this.MCaB1.Size = new System.Drawing.Size(74, 25);
        this.MCaB1.TabIndex = 13;
        this.MCaB1.SelectClicked += new System.EventHandler(this.MCaB1_SelectClicked);
        this.MCaB1.SelectionDone += new System.EventHandler(this.MCaB1_SelectionDone);
        // 
        // ChkB1_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB1_Name, "B1_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB1_Name, null);
        this.ChkB1_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB1_Name, "Checked");
        this.ChkB1_Name.Checked = true;
        this.ChkB1_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB1_Name, true);
        this.ChkB1_Name.Location = new System.Drawing.Point(583, 43);
        this.ChkB1_Name.Name = "ChkB1_Name";
        this.ChkB1_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB1_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB1_Name, "加劲板名称");
        this.ChkB1_Name.UseVisualStyleBackColor = true;
        // 
        // TxtB1_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB1_Name, "B1_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB1_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB1_Name, null);
        this.TxtB1_Name.Location = new System.Drawing.Point(606, 39);
        this.TxtB1_Name.Name = "TxtB1_Name";
        this.TxtB1_Name.Size = new System.Drawing.Size(82, 24);
        this.TxtB1_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB1_Name, "加劲板名称");
        // 
        // ChkDaoJ1_LX
        // 
        this.structuresExtender.SetAttributeName(this.ChkDaoJ1_LX, "DaoJ1_LX");
        this.structuresExtender.SetAttributeTypeName(this.ChkDaoJ1_LX, null);
        this.ChkDaoJ1_LX.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkDaoJ1_LX, "Checked");
        this.ChkDaoJ1_LX.Checked = true;
        this.ChkDaoJ1_LX.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkDaoJ1_LX, true);
        this.ChkDaoJ1_LX.Location = new System.Drawing.Point(8, 188);
        this.ChkDaoJ1_LX.Name = "ChkDaoJ1_LX";
        this.ChkDaoJ1_LX.Size = new System.Drawing.Size(86, 19);
        this.ChkDaoJ1_LX.TabIndex = 16;
        this.ChkDaoJ1_LX.Tag = "倒角 1|DaoJ1_LX";
        this.ChkDaoJ1_LX.Text = "倒角类型";
        this.toolTip1.SetToolTip(this.ChkDaoJ1_LX, "倒角 1类型");
        this.ChkDaoJ1_LX.UseVisualStyleBackColor = true;
        this.ChkDaoJ1_LX.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // CboDaoJ1_LX
        // 
        this.structuresExtender.SetAttributeName(this.CboDaoJ1_LX, "DaoJ1_LX");
        this.structuresExtender.SetAttributeTypeName(this.CboDaoJ1_LX, "Integer");
        this.structuresExtender.SetBindPropertyName(this.CboDaoJ1_LX, "SelectedIndex");
        this.CboDaoJ1_LX.FormattingEnabled = true;
        this.CboDaoJ1_LX.Items.AddRange(new object[] {
            "无",
            "直线",
            "内弧",
            "外弧"});
        this.CboDaoJ1_LX.Location = new System.Drawing.Point(119, 186);
        this.CboDaoJ1_LX.Name = "CboDaoJ1_LX";
        this.CboDaoJ1_LX.Size = new System.Drawing.Size(70, 22);
        this.CboDaoJ1_LX.TabIndex = 17;
        this.CboDaoJ1_LX.Text = "无";
        this.toolTip1.SetToolTip(this.CboDaoJ1_LX, "倒角 1倒角类型");
        // 
        // ChkDaoJ1_DM
        // 
        this.structuresExtender.SetAttributeName(this.ChkDaoJ1_DM, "DaoJ1_DM");
        this.structuresExtender.SetAttributeTypeName(this.ChkDaoJ1_DM, null);
        this.ChkDaoJ1_DM.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkDaoJ1_DM, "Checked");
        this.ChkDaoJ1_DM.Checked = true;
        this.ChkDaoJ1_DM.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkDaoJ1_DM, true);
        this.ChkDaoJ1_DM.Location = new System.Drawing.Point(8, 218);
        this.ChkDaoJ1_DM.Name = "ChkDaoJ1_DM";
        this.ChkDaoJ1_DM.Size = new System.Drawing.Size(86, 19);
        this.ChkDaoJ1_DM.TabIndex = 18;
        this.ChkDaoJ1_DM.Tag = "倒角 1|DaoJ1_DM";
        this.ChkDaoJ1_DM.Text = "倒角尺寸";
        this.toolTip1.SetToolTip(this.ChkDaoJ1_DM, "倒角 1倒角尺寸");
        this.ChkDaoJ1_DM.UseVisualStyleBackColor = true;
        this.ChkDaoJ1_DM.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtDaoJ1_DM
        // 
        this.structuresExtender.SetAttributeName(this.TxtDaoJ1_DM, "DaoJ1_DM");
        this.structuresExtender.SetAttributeTypeName(this.TxtDaoJ1_DM, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtDaoJ1_DM, null);
        this.TxtDaoJ1_DM.Location = new System.Drawing.Point(119, 216);
        this.TxtDaoJ1_DM.Name = "TxtDaoJ1_DM";
        this.TxtDaoJ1_DM.Size = new System.Drawing.Size(69, 24);
        this.TxtDaoJ1_DM.TabIndex = 19;
        this.toolTip1.SetToolTip(this.TxtDaoJ1_DM, "倒角 1倒角尺寸");
        // 
        // ChkD1
        // 
        this.structuresExtender.SetAttributeName(this.ChkD1, "D1");
        this.structuresExtender.SetAttributeTypeName(this.ChkD1, null);
        this.ChkD1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD1, "Checked");
        this.ChkD1.Checked = true;
        this.ChkD1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD1, true);
        this.ChkD1.Location = new System.Drawing.Point(286, 310);
        this.ChkD1.Name = "ChkD1";
        this.ChkD1.Size = new System.Drawing.Size(15, 14);
        this.ChkD1.TabIndex = 19;
        this.ChkD1.Tag = "小数参数1|D1";
        this.toolTip1.SetToolTip(this.ChkD1, "小数参数1");
        this.ChkD1.UseVisualStyleBackColor = true;
        this.ChkD1.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtD1
        // 
        this.structuresExtender.SetAttributeName(this.TxtD1, "D1");
        this.structuresExtender.SetAttributeTypeName(this.TxtD1, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD1, null);
        this.TxtD1.Location = new System.Drawing.Point(306, 307);
        this.TxtD1.Name = "TxtD1";
        this.TxtD1.Size = new System.Drawing.Size(40, 24);
        this.TxtD1.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD1, "小数参数1");
        // 
        // ChkD2
        // 
        this.structuresExtender.SetAttributeName(this.ChkD2, "D2");
        this.structuresExtender.SetAttributeTypeName(this.ChkD2, null);
        this.ChkD2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD2, "Checked");
        this.ChkD2.Checked = true;
        this.ChkD2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD2, true);
        this.ChkD2.Location = new System.Drawing.Point(222, 186);
        this.ChkD2.Name = "ChkD2";
        this.ChkD2.Size = new System.Drawing.Size(15, 14);
        this.ChkD2.TabIndex = 19;
        this.ChkD2.Tag = "小数参数2|D2";
        this.toolTip1.SetToolTip(this.ChkD2, "小数参数2");
        this.ChkD2.UseVisualStyleBackColor = true;
        this.ChkD2.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtD2
        // 
        this.structuresExtender.SetAttributeName(this.TxtD2, "D2");
        this.structuresExtender.SetAttributeTypeName(this.TxtD2, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD2, null);
        this.TxtD2.Location = new System.Drawing.Point(244, 183);
        this.TxtD2.Name = "TxtD2";
        this.TxtD2.Size = new System.Drawing.Size(40, 24);
        this.TxtD2.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD2, "小数参数2");
        // 
        // Pic_Pic1
        // 
        this.structuresExtender.SetAttributeName(this.Pic_Pic1, null);
        this.structuresExtender.SetAttributeTypeName(this.Pic_Pic1, null);
        this.Pic_Pic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.structuresExtender.SetBindPropertyName(this.Pic_Pic1, null);
        this.Pic_Pic1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Pic_Pic1.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Pic1.Image")));
        this.Pic_Pic1.Location = new System.Drawing.Point(292, 174);
        this.Pic_Pic1.Name = "Pic_Pic1";
        this.Pic_Pic1.Size = new System.Drawing.Size(117, 127);
        this.Pic_Pic1.TabIndex = 18;
        this.Pic_Pic1.TabStop = false;
        this.toolTip1.SetToolTip(this.Pic_Pic1, "用V构，快速定制您想要的节点，加微信 example-wechat-id");
        // 
        // tabPage2
        // 
        this.structuresExtender.SetAttributeName(this.tabPage2, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
        this.tabPage2.Controls.Add(this.label3);
        this.tabPage2.Controls.Add(this.label6);
        this.tabPage2.Controls.Add(this.label7);
        this.tabPage2.Controls.Add(this.label8);
        this.tabPage2.Controls.Add(this.GrpLuoS1);
        this.tabPage2.Controls.Add(this.ChkB6_T);
        this.tabPage2.Controls.Add(this.TxtB6_T);
        this.tabPage2.Controls.Add(this.ChkB6_PP);
        this.tabPage2.Controls.Add(this.TxtB6_PP);
        this.tabPage2.Controls.Add(this.TxtB6_PS);
        this.tabPage2.Controls.Add(this.ChkB6_AP);
        this.tabPage2.Controls.Add(this.TxtB6_AP);
        this.tabPage2.Controls.Add(this.TxtB6_AS);
        this.tabPage2.Controls.Add(this.ChkB6_M);
        this.tabPage2.Controls.Add(this.TxtB6_M);
        this.tabPage2.Controls.Add(this.MCaB6);
        this.tabPage2.Controls.Add(this.ChkB6_Name);
        this.tabPage2.Controls.Add(this.TxtB6_Name);
        this.tabPage2.Controls.Add(this.ChkXL11);
        this.tabPage2.Controls.Add(this.CboXL11);
        this.tabPage2.Location = new System.Drawing.Point(4, 24);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new System.Drawing.Size(699, 430);
        this.tabPage2.TabIndex = 2;
        this.tabPage2.Text = "螺栓";
        // 
        // label3
        // 
        this.structuresExtender.SetAttributeName(this.label3, null);
        this.structuresExtender.SetAttributeTypeName(this.label3, null);
        this.label3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label3, null);
        this.label3.Location = new System.Drawing.Point(131, 8);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(124, 15);
        this.label3.TabIndex = 367;
        this.label3.Text = "t        焊接到";
        // 
        // label6
        // 
        this.structuresExtender.SetAttributeName(this.label6, null);
        this.structuresExtender.SetAttributeTypeName(this.label6, null);
        this.label6.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label6, null);
        this.label6.Location = new System.Drawing.Point(325, 8);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(67, 15);
        this.label6.TabIndex = 368;
        this.label6.Text = "零件编号";
        // 
        // label7
        // 
        this.structuresExtender.SetAttributeName(this.label7, null);
        this.structuresExtender.SetAttributeTypeName(this.label7, null);
        this.label7.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label7, null);
        this.label7.Location = new System.Drawing.Point(450, 8);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(37, 15);
        this.label7.TabIndex = 369;
        this.label7.Text = "材料";
        // 
        // label8
        // 
        this.structuresExtender.SetAttributeName(this.label8, null);
        this.structuresExtender.SetAttributeTypeName(this.label8, null);
        this.label8.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label8, null);
        this.label8.Location = new System.Drawing.Point(617, 8);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(37, 15);
        this.label8.TabIndex = 370;
        this.label8.Text = "名称";
        // 
        // GrpLuoS1
        // 
        this.structuresExtender.SetAttributeName(this.GrpLuoS1, null);
        this.structuresExtender.SetAttributeTypeName(this.GrpLuoS1, null);
        this.structuresExtender.SetBindPropertyName(this.GrpLuoS1, null);
        this.GrpLuoS1.Controls.Add(this.checkBox2);
        this.GrpLuoS1.Controls.Add(this.textBox1);
        this.GrpLuoS1.Controls.Add(this.label17);
        this.GrpLuoS1.Controls.Add(this.imageComboBox3);
        this.GrpLuoS1.Controls.Add(this.ChkXL9);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Size);
        this.GrpLuoS1.Controls.Add(this.ChkXL3);
        this.GrpLuoS1.Controls.Add(this.BCaSiLuoS1);
        this.GrpLuoS1.Controls.Add(this.CboXL3);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_BZ);
        this.GrpLuoS1.Controls.Add(this.BCaStLuoS1);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_JX);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_JX);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_S);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_S);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_Z);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_Z);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_Y);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_Y);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_SLX);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_SLX);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_SLY);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_SLY);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_JJX);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_JJX);
        this.GrpLuoS1.Controls.Add(this.ChkLuoS1_Bolt_JJY);
        this.GrpLuoS1.Controls.Add(this.TxtLuoS1_Bolt_JJY);
        this.GrpLuoS1.Controls.Add(this.pictureBox15);
        this.GrpLuoS1.Location = new System.Drawing.Point(14, 104);
        this.GrpLuoS1.Name = "GrpLuoS1";
        this.GrpLuoS1.Size = new System.Drawing.Size(682, 326);
        this.GrpLuoS1.TabIndex = 0;
        this.GrpLuoS1.TabStop = false;
        this.GrpLuoS1.Text = "螺栓";
        // 
        // checkBox2
        // 
        this.structuresExtender.SetAttributeName(this.checkBox2, "LuoS1_DW");
        this.structuresExtender.SetAttributeTypeName(this.checkBox2, null);
        this.checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox2, "Checked");
        this.checkBox2.Checked = true;
        this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox2, true);
        this.checkBox2.Location = new System.Drawing.Point(213, 144);
        this.checkBox2.Name = "checkBox2";
        this.checkBox2.Size = new System.Drawing.Size(15, 14);
        this.checkBox2.TabIndex = 372;
        this.checkBox2.Tag = "螺栓 1|LuoS1_Bolt_S";
        this.toolTip1.SetToolTip(this.checkBox2, "螺栓 1螺栓定位距离");
        this.checkBox2.UseVisualStyleBackColor = true;
        // 
        // textBox1
        // 
        this.structuresExtender.SetAttributeName(this.textBox1, "LuoS1_DW");
        this.structuresExtender.SetAttributeTypeName(this.textBox1, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox1, null);
        this.textBox1.Location = new System.Drawing.Point(236, 141);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(50, 24);
        this.textBox1.TabIndex = 373;
        this.toolTip1.SetToolTip(this.textBox1, "螺栓 1螺栓定位距离");
        // 
        // label17
        // 
        this.structuresExtender.SetAttributeName(this.label17, null);
        this.structuresExtender.SetAttributeTypeName(this.label17, null);
        this.label17.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label17, null);
        this.label17.Location = new System.Drawing.Point(543, 187);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(15, 15);
        this.label17.TabIndex = 371;
        this.label17.Text = "=";
        // 
        // imageComboBox3
        // 
        this.structuresExtender.SetAttributeName(this.imageComboBox3, "XL9");
        this.structuresExtender.SetAttributeTypeName(this.imageComboBox3, "Integer");
        this.imageComboBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageComboBox3.BackColor = System.Drawing.Color.Transparent;
        this.imageComboBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.imageComboBox3, "SelectedIndex");
        this.imageComboBox3.DefaultValue = "";
        this.imageComboBox3.Location = new System.Drawing.Point(46, 194);
        this.imageComboBox3.MaximumSize = new System.Drawing.Size(5000, 5000);
        this.imageComboBox3.MinimumSize = new System.Drawing.Size(0, 92);
        this.imageComboBox3.Name = "imageComboBox3";
        this.imageComboBox3.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox3.OptionList")));
        this.imageComboBox3.SelectedIndex = 0;
        this.imageComboBox3.SelectedItem = resources.GetObject("imageComboBox3.SelectedItem");
        this.imageComboBox3.Size = new System.Drawing.Size(135, 111);
        this.imageComboBox3.TabIndex = 353;
        // 
        // ChkXL9
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL9, "XL9");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL9, null);
        this.ChkXL9.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL9, "Checked");
        this.ChkXL9.Checked = true;
        this.ChkXL9.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL9, true);
        this.ChkXL9.Location = new System.Drawing.Point(46, 174);
        this.ChkXL9.Name = "ChkXL9";
        this.ChkXL9.Size = new System.Drawing.Size(116, 19);
        this.ChkXL9.TabIndex = 352;
        this.ChkXL9.Tag = "螺栓布置|XL9";
        this.ChkXL9.Text = "螺栓布置选择";
        this.toolTip1.SetToolTip(this.ChkXL9, "螺栓布置");
        this.ChkXL9.UseVisualStyleBackColor = true;
        // 
        // ChkLuoS1_Size
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Size, "LuoS1_D1");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Size, null);
        this.ChkLuoS1_Size.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Size, "Checked");
        this.ChkLuoS1_Size.Checked = true;
        this.ChkLuoS1_Size.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Size, true);
        this.ChkLuoS1_Size.Location = new System.Drawing.Point(17, 71);
        this.ChkLuoS1_Size.Name = "ChkLuoS1_Size";
        this.ChkLuoS1_Size.Size = new System.Drawing.Size(86, 19);
        this.ChkLuoS1_Size.TabIndex = 3;
        this.ChkLuoS1_Size.Tag = "螺栓 1|LuoS1_Size";
        this.ChkLuoS1_Size.Text = "螺栓尺寸";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Size, "螺栓 1");
        this.ChkLuoS1_Size.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Size.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // ChkXL3
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL3, "XL3");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL3, null);
        this.ChkXL3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL3, "Checked");
        this.ChkXL3.Checked = true;
        this.ChkXL3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL3, true);
        this.ChkXL3.Location = new System.Drawing.Point(328, 32);
        this.ChkXL3.Name = "ChkXL3";
        this.ChkXL3.Size = new System.Drawing.Size(116, 19);
        this.ChkXL3.TabIndex = 16;
        this.ChkXL3.Tag = "是否创建螺栓|XL3";
        this.ChkXL3.Text = "是否创建螺栓";
        this.toolTip1.SetToolTip(this.ChkXL3, "是否创建螺栓");
        this.ChkXL3.UseVisualStyleBackColor = true;
        this.ChkXL3.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // BCaSiLuoS1
        // 
        this.structuresExtender.SetAttributeName(this.BCaSiLuoS1, "LuoS1_D1");
        this.structuresExtender.SetAttributeTypeName(this.BCaSiLuoS1, "Distance");
        this.structuresExtender.SetBindPropertyName(this.BCaSiLuoS1, "Text");
        this.BCaSiLuoS1.FormattingEnabled = true;
        this.BCaSiLuoS1.Location = new System.Drawing.Point(134, 68);
        this.BCaSiLuoS1.Name = "BCaSiLuoS1";
        this.BCaSiLuoS1.Size = new System.Drawing.Size(101, 22);
        this.BCaSiLuoS1.TabIndex = 4;
        this.BCaSiLuoS1.Text = "20";
        // 
        // CboXL3
        // 
        this.structuresExtender.SetAttributeName(this.CboXL3, "XL3");
        this.structuresExtender.SetAttributeTypeName(this.CboXL3, "Integer");
        this.structuresExtender.SetBindPropertyName(this.CboXL3, "SelectedIndex");
        this.CboXL3.FormattingEnabled = true;
        this.CboXL3.Items.AddRange(new object[] {
            "是",
            "否"});
        this.CboXL3.Location = new System.Drawing.Point(479, 30);
        this.CboXL3.Name = "CboXL3";
        this.CboXL3.Size = new System.Drawing.Size(92, 22);
        this.CboXL3.TabIndex = 17;
        this.CboXL3.Text = "是";
        this.toolTip1.SetToolTip(this.CboXL3, "是否创建螺栓");
        // 
        // ChkLuoS1_BZ
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_BZ, "LuoS1_BZ");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_BZ, null);
        this.ChkLuoS1_BZ.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_BZ, "Checked");
        this.ChkLuoS1_BZ.Checked = true;
        this.ChkLuoS1_BZ.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_BZ, true);
        this.ChkLuoS1_BZ.Location = new System.Drawing.Point(17, 39);
        this.ChkLuoS1_BZ.Name = "ChkLuoS1_BZ";
        this.ChkLuoS1_BZ.Size = new System.Drawing.Size(86, 19);
        this.ChkLuoS1_BZ.TabIndex = 1;
        this.ChkLuoS1_BZ.Tag = "螺栓 1|LuoS1_BZ";
        this.ChkLuoS1_BZ.Text = "螺栓标准";
        this.toolTip1.SetToolTip(this.ChkLuoS1_BZ, "螺栓 1");
        this.ChkLuoS1_BZ.UseVisualStyleBackColor = true;
        this.ChkLuoS1_BZ.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // BCaStLuoS1
        // 
        this.structuresExtender.SetAttributeName(this.BCaStLuoS1, "LuoS1_BZ");
        this.structuresExtender.SetAttributeTypeName(this.BCaStLuoS1, "String");
        this.structuresExtender.SetBindPropertyName(this.BCaStLuoS1, "Text");
        this.BCaStLuoS1.FormattingEnabled = true;
        this.BCaStLuoS1.LinkedBoltCatalogSize = this.BCaSiLuoS1;
        this.BCaStLuoS1.Location = new System.Drawing.Point(134, 36);
        this.BCaStLuoS1.Name = "BCaStLuoS1";
        this.BCaStLuoS1.Size = new System.Drawing.Size(101, 22);
        this.BCaStLuoS1.TabIndex = 2;
        this.BCaStLuoS1.Text = "HS10.9";
        // 
        // ChkLuoS1_JX
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_JX, "LuoS1_JX");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_JX, null);
        this.ChkLuoS1_JX.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_JX, "Checked");
        this.ChkLuoS1_JX.Checked = true;
        this.ChkLuoS1_JX.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_JX, true);
        this.ChkLuoS1_JX.Location = new System.Drawing.Point(17, 105);
        this.ChkLuoS1_JX.Name = "ChkLuoS1_JX";
        this.ChkLuoS1_JX.Size = new System.Drawing.Size(86, 19);
        this.ChkLuoS1_JX.TabIndex = 5;
        this.ChkLuoS1_JX.Tag = "螺栓 1|LuoS1_JX";
        this.ChkLuoS1_JX.Text = "容许误差";
        this.toolTip1.SetToolTip(this.ChkLuoS1_JX, "螺栓 1");
        this.ChkLuoS1_JX.UseVisualStyleBackColor = true;
        this.ChkLuoS1_JX.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_JX
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_JX, "LuoS1_JX");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_JX, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_JX, null);
        this.TxtLuoS1_JX.Location = new System.Drawing.Point(134, 100);
        this.TxtLuoS1_JX.Name = "TxtLuoS1_JX";
        this.TxtLuoS1_JX.Size = new System.Drawing.Size(101, 24);
        this.TxtLuoS1_JX.TabIndex = 6;
        this.toolTip1.SetToolTip(this.TxtLuoS1_JX, "螺栓 1螺栓间隙");
        // 
        // ChkLuoS1_Bolt_S
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_S, "LuoS1_S");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_S, null);
        this.ChkLuoS1_Bolt_S.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_S, "Checked");
        this.ChkLuoS1_Bolt_S.Checked = true;
        this.ChkLuoS1_Bolt_S.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_S, true);
        this.ChkLuoS1_Bolt_S.Location = new System.Drawing.Point(545, 111);
        this.ChkLuoS1_Bolt_S.Name = "ChkLuoS1_Bolt_S";
        this.ChkLuoS1_Bolt_S.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_S.TabIndex = 22;
        this.ChkLuoS1_Bolt_S.Tag = "螺栓 1|LuoS1_Bolt_S";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_S, "螺栓 1螺栓上边距");
        this.ChkLuoS1_Bolt_S.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_S.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_S
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_S, "LuoS1_S");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_S, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_S, null);
        this.TxtLuoS1_Bolt_S.Location = new System.Drawing.Point(568, 105);
        this.TxtLuoS1_Bolt_S.Name = "TxtLuoS1_Bolt_S";
        this.TxtLuoS1_Bolt_S.Size = new System.Drawing.Size(50, 24);
        this.TxtLuoS1_Bolt_S.TabIndex = 23;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_S, "螺栓 1螺栓上边距");
        // 
        // ChkLuoS1_Bolt_Z
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_Z, "LuoS1_Z");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_Z, null);
        this.ChkLuoS1_Bolt_Z.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_Z, "Checked");
        this.ChkLuoS1_Bolt_Z.Checked = true;
        this.ChkLuoS1_Bolt_Z.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_Z, true);
        this.ChkLuoS1_Bolt_Z.Location = new System.Drawing.Point(514, 237);
        this.ChkLuoS1_Bolt_Z.Name = "ChkLuoS1_Bolt_Z";
        this.ChkLuoS1_Bolt_Z.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_Z.TabIndex = 26;
        this.ChkLuoS1_Bolt_Z.Tag = "螺栓 1|LuoS1_Bolt_Z";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_Z, "螺栓 1螺栓左边距");
        this.ChkLuoS1_Bolt_Z.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_Z.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_Z
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_Z, "LuoS1_Z");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_Z, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_Z, null);
        this.TxtLuoS1_Bolt_Z.Location = new System.Drawing.Point(535, 234);
        this.TxtLuoS1_Bolt_Z.Name = "TxtLuoS1_Bolt_Z";
        this.TxtLuoS1_Bolt_Z.Size = new System.Drawing.Size(45, 24);
        this.TxtLuoS1_Bolt_Z.TabIndex = 27;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_Z, "螺栓 1螺栓左边距");
        // 
        // ChkLuoS1_Bolt_Y
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_Y, "LuoS1_Y");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_Y, null);
        this.ChkLuoS1_Bolt_Y.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_Y, "Checked");
        this.ChkLuoS1_Bolt_Y.Checked = true;
        this.ChkLuoS1_Bolt_Y.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_Y, true);
        this.ChkLuoS1_Bolt_Y.Location = new System.Drawing.Point(358, 269);
        this.ChkLuoS1_Bolt_Y.Name = "ChkLuoS1_Bolt_Y";
        this.ChkLuoS1_Bolt_Y.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_Y.TabIndex = 28;
        this.ChkLuoS1_Bolt_Y.Tag = "螺栓 1|LuoS1_Bolt_Y";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_Y, "螺栓 1螺栓右边距");
        this.ChkLuoS1_Bolt_Y.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_Y.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_Y
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_Y, "LuoS1_Y");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_Y, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_Y, null);
        this.TxtLuoS1_Bolt_Y.Location = new System.Drawing.Point(380, 265);
        this.TxtLuoS1_Bolt_Y.Name = "TxtLuoS1_Bolt_Y";
        this.TxtLuoS1_Bolt_Y.Size = new System.Drawing.Size(45, 24);
        this.TxtLuoS1_Bolt_Y.TabIndex = 29;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_Y, "螺栓 1螺栓右边距");
        // 
        // ChkLuoS1_Bolt_SLX
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_SLX, "LuoS1_SLX");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_SLX, null);
        this.ChkLuoS1_Bolt_SLX.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_SLX, "Checked");
        this.ChkLuoS1_Bolt_SLX.Checked = true;
        this.ChkLuoS1_Bolt_SLX.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_SLX, true);
        this.ChkLuoS1_Bolt_SLX.Location = new System.Drawing.Point(437, 265);
        this.ChkLuoS1_Bolt_SLX.Name = "ChkLuoS1_Bolt_SLX";
        this.ChkLuoS1_Bolt_SLX.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_SLX.TabIndex = 30;
        this.ChkLuoS1_Bolt_SLX.Tag = "螺栓 1|LuoS1_Bolt_SLX";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_SLX, "螺栓 1螺栓X方向的数量");
        this.ChkLuoS1_Bolt_SLX.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_SLX.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_SLX
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_SLX, "LuoS1_SLX");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_SLX, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_SLX, null);
        this.TxtLuoS1_Bolt_SLX.Location = new System.Drawing.Point(459, 262);
        this.TxtLuoS1_Bolt_SLX.Name = "TxtLuoS1_Bolt_SLX";
        this.TxtLuoS1_Bolt_SLX.Size = new System.Drawing.Size(42, 24);
        this.TxtLuoS1_Bolt_SLX.TabIndex = 31;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_SLX, "螺栓 1螺栓X方向的数量");
        // 
        // ChkLuoS1_Bolt_SLY
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_SLY, "LuoS1_SLY");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_SLY, null);
        this.ChkLuoS1_Bolt_SLY.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_SLY, "Checked");
        this.ChkLuoS1_Bolt_SLY.Checked = true;
        this.ChkLuoS1_Bolt_SLY.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_SLY, true);
        this.ChkLuoS1_Bolt_SLY.Location = new System.Drawing.Point(549, 141);
        this.ChkLuoS1_Bolt_SLY.Name = "ChkLuoS1_Bolt_SLY";
        this.ChkLuoS1_Bolt_SLY.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_SLY.TabIndex = 34;
        this.ChkLuoS1_Bolt_SLY.Tag = "螺栓 1|LuoS1_Bolt_SLY";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_SLY, "螺栓 1螺栓Y方向的数量");
        this.ChkLuoS1_Bolt_SLY.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_SLY.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_SLY
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_SLY, "LuoS1_SLY");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_SLY, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_SLY, null);
        this.TxtLuoS1_Bolt_SLY.Location = new System.Drawing.Point(571, 135);
        this.TxtLuoS1_Bolt_SLY.Name = "TxtLuoS1_Bolt_SLY";
        this.TxtLuoS1_Bolt_SLY.Size = new System.Drawing.Size(40, 24);
        this.TxtLuoS1_Bolt_SLY.TabIndex = 35;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_SLY, "螺栓 1螺栓Y方向的数量");
        // 
        // ChkLuoS1_Bolt_JJX
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_JJX, "LuoS1_JJX");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_JJX, null);
        this.ChkLuoS1_Bolt_JJX.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_JJX, "Checked");
        this.ChkLuoS1_Bolt_JJX.Checked = true;
        this.ChkLuoS1_Bolt_JJX.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_JJX, true);
        this.ChkLuoS1_Bolt_JJX.Location = new System.Drawing.Point(437, 294);
        this.ChkLuoS1_Bolt_JJX.Name = "ChkLuoS1_Bolt_JJX";
        this.ChkLuoS1_Bolt_JJX.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_JJX.TabIndex = 32;
        this.ChkLuoS1_Bolt_JJX.Tag = "螺栓 1|LuoS1_Bolt_JJX";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_JJX, "螺栓 1螺栓X方向间距");
        this.ChkLuoS1_Bolt_JJX.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_JJX.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_JJX
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_JJX, "LuoS1_JJX");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_JJX, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_JJX, null);
        this.TxtLuoS1_Bolt_JJX.Location = new System.Drawing.Point(459, 292);
        this.TxtLuoS1_Bolt_JJX.Name = "TxtLuoS1_Bolt_JJX";
        this.TxtLuoS1_Bolt_JJX.Size = new System.Drawing.Size(86, 24);
        this.TxtLuoS1_Bolt_JJX.TabIndex = 33;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_JJX, "螺栓 1螺栓X方向间距");
        // 
        // ChkLuoS1_Bolt_JJY
        // 
        this.structuresExtender.SetAttributeName(this.ChkLuoS1_Bolt_JJY, "LuoS1_JJY");
        this.structuresExtender.SetAttributeTypeName(this.ChkLuoS1_Bolt_JJY, null);
        this.ChkLuoS1_Bolt_JJY.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkLuoS1_Bolt_JJY, "Checked");
        this.ChkLuoS1_Bolt_JJY.Checked = true;
        this.ChkLuoS1_Bolt_JJY.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkLuoS1_Bolt_JJY, true);
        this.ChkLuoS1_Bolt_JJY.Location = new System.Drawing.Point(549, 167);
        this.ChkLuoS1_Bolt_JJY.Name = "ChkLuoS1_Bolt_JJY";
        this.ChkLuoS1_Bolt_JJY.Size = new System.Drawing.Size(15, 14);
        this.ChkLuoS1_Bolt_JJY.TabIndex = 36;
        this.ChkLuoS1_Bolt_JJY.Tag = "螺栓 1|LuoS1_Bolt_JJY";
        this.toolTip1.SetToolTip(this.ChkLuoS1_Bolt_JJY, "螺栓 1螺栓Y方向间距");
        this.ChkLuoS1_Bolt_JJY.UseVisualStyleBackColor = true;
        this.ChkLuoS1_Bolt_JJY.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtLuoS1_Bolt_JJY
        // 
        this.structuresExtender.SetAttributeName(this.TxtLuoS1_Bolt_JJY, "LuoS1_JJY");
        this.structuresExtender.SetAttributeTypeName(this.TxtLuoS1_Bolt_JJY, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtLuoS1_Bolt_JJY, null);
        this.TxtLuoS1_Bolt_JJY.Location = new System.Drawing.Point(571, 165);
        this.TxtLuoS1_Bolt_JJY.Name = "TxtLuoS1_Bolt_JJY";
        this.TxtLuoS1_Bolt_JJY.Size = new System.Drawing.Size(103, 24);
        this.TxtLuoS1_Bolt_JJY.TabIndex = 37;
        this.toolTip1.SetToolTip(this.TxtLuoS1_Bolt_JJY, "螺栓 1螺栓Y方向间距");
        // 
        // pictureBox15
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox15, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox15, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox15, null);
        this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
        this.pictureBox15.Location = new System.Drawing.Point(263, 76);
        this.pictureBox15.Name = "pictureBox15";
        this.pictureBox15.Size = new System.Drawing.Size(280, 200);
        this.pictureBox15.TabIndex = 351;
        this.pictureBox15.TabStop = false;
        // 
        // ChkB6_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB6_T, "B6_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB6_T, null);
        this.ChkB6_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB6_T, "Checked");
        this.ChkB6_T.Checked = true;
        this.ChkB6_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB6_T, true);
        this.ChkB6_T.Location = new System.Drawing.Point(14, 41);
        this.ChkB6_T.Name = "ChkB6_T";
        this.ChkB6_T.Size = new System.Drawing.Size(71, 19);
        this.ChkB6_T.TabIndex = 18;
        this.ChkB6_T.Tag = "双夹板|B6_T";
        this.ChkB6_T.Text = "双夹板";
        this.toolTip1.SetToolTip(this.ChkB6_T, "双夹板板厚");
        this.ChkB6_T.UseVisualStyleBackColor = true;
        this.ChkB6_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB6_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_T, "B6_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_T, null);
        this.TxtB6_T.Location = new System.Drawing.Point(108, 39);
        this.TxtB6_T.Name = "TxtB6_T";
        this.TxtB6_T.Size = new System.Drawing.Size(56, 24);
        this.TxtB6_T.TabIndex = 19;
        this.toolTip1.SetToolTip(this.TxtB6_T, "双夹板板厚");
        // 
        // ChkB6_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB6_PP, "B6_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB6_PP, null);
        this.ChkB6_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB6_PP, "Checked");
        this.ChkB6_PP.Checked = true;
        this.ChkB6_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB6_PP, true);
        this.ChkB6_PP.Location = new System.Drawing.Point(303, 42);
        this.ChkB6_PP.Name = "ChkB6_PP";
        this.ChkB6_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB6_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB6_PP, "双夹板零件前缀");
        this.ChkB6_PP.UseVisualStyleBackColor = true;
        // 
        // TxtB6_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_PP, "B6_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_PP, null);
        this.TxtB6_PP.Location = new System.Drawing.Point(323, 39);
        this.TxtB6_PP.Name = "TxtB6_PP";
        this.TxtB6_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB6_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB6_PP, "双夹板零件前缀");
        // 
        // TxtB6_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_PS, "B6_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_PS, null);
        this.TxtB6_PS.Location = new System.Drawing.Point(378, 39);
        this.TxtB6_PS.Name = "TxtB6_PS";
        this.TxtB6_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB6_PS.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtB6_PS, "双夹板零件开始编号");
        // 
        // ChkB6_AP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB6_AP, "B6_AP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB6_AP, null);
        this.ChkB6_AP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB6_AP, "Checked");
        this.ChkB6_AP.Checked = true;
        this.ChkB6_AP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB6_AP, true);
        this.ChkB6_AP.Location = new System.Drawing.Point(303, 75);
        this.ChkB6_AP.Name = "ChkB6_AP";
        this.ChkB6_AP.Size = new System.Drawing.Size(15, 14);
        this.ChkB6_AP.TabIndex = 8;
        this.toolTip1.SetToolTip(this.ChkB6_AP, "双夹板构件前缀");
        this.ChkB6_AP.UseVisualStyleBackColor = true;
        // 
        // TxtB6_AP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_AP, "B6_AP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_AP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_AP, null);
        this.TxtB6_AP.Location = new System.Drawing.Point(323, 72);
        this.TxtB6_AP.Name = "TxtB6_AP";
        this.TxtB6_AP.Size = new System.Drawing.Size(50, 24);
        this.TxtB6_AP.TabIndex = 9;
        this.toolTip1.SetToolTip(this.TxtB6_AP, "双夹板构件前缀");
        // 
        // TxtB6_AS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_AS, "B6_AS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_AS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_AS, null);
        this.TxtB6_AS.Location = new System.Drawing.Point(378, 72);
        this.TxtB6_AS.Name = "TxtB6_AS";
        this.TxtB6_AS.Size = new System.Drawing.Size(35, 24);
        this.TxtB6_AS.TabIndex = 10;
        this.toolTip1.SetToolTip(this.TxtB6_AS, "双夹板构件开始编号");
        // 
        // ChkB6_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB6_M, "B6_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB6_M, null);
        this.ChkB6_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB6_M, "Checked");
        this.ChkB6_M.Checked = true;
        this.ChkB6_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB6_M, true);
        this.ChkB6_M.Location = new System.Drawing.Point(421, 44);
        this.ChkB6_M.Name = "ChkB6_M";
        this.ChkB6_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB6_M.TabIndex = 11;
        this.ChkB6_M.Tag = "双夹板|B6_M";
        this.toolTip1.SetToolTip(this.ChkB6_M, "双夹板材质");
        this.ChkB6_M.UseVisualStyleBackColor = true;
        this.ChkB6_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB6_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_M, "B6_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_M, "String");
        this.TxtB6_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB6_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB6_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB6_M, null);
        this.TxtB6_M.Location = new System.Drawing.Point(441, 39);
        this.TxtB6_M.Name = "TxtB6_M";
        this.TxtB6_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB6_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB6_M, "双夹板材质");
        // 
        // MCaB6
        // 
        this.structuresExtender.SetAttributeName(this.MCaB6, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB6, null);
        this.MCaB6.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.MCaB6, null);
        this.MCaB6.Location = new System.Drawing.Point(512, 39);
        this.MCaB6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB6.Name = "MCaB6";
        this.MCaB6.SelectedMaterial = "";
        this.MCaB6.Size = new System.Drawing.Size(73, 25);
        this.MCaB6.TabIndex = 13;
        this.MCaB6.SelectClicked += new System.EventHandler(this.MCaB6_SelectClicked);
        this.MCaB6.SelectionDone += new System.EventHandler(this.MCaB6_SelectionDone);
        // 
        // ChkB6_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB6_Name, "B6_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB6_Name, null);
        this.ChkB6_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB6_Name, "Checked");
        this.ChkB6_Name.Checked = true;
        this.ChkB6_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB6_Name, true);
        this.ChkB6_Name.Location = new System.Drawing.Point(591, 44);
        this.ChkB6_Name.Name = "ChkB6_Name";
        this.ChkB6_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB6_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB6_Name, "双夹板名称");
        this.ChkB6_Name.UseVisualStyleBackColor = true;
        // 
        // TxtB6_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB6_Name, "B6_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB6_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB6_Name, null);
        this.TxtB6_Name.Location = new System.Drawing.Point(614, 39);
        this.TxtB6_Name.Name = "TxtB6_Name";
        this.TxtB6_Name.Size = new System.Drawing.Size(75, 24);
        this.TxtB6_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB6_Name, "双夹板名称");
        // 
        // ChkXL11
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL11, "XL11");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL11, null);
        this.ChkXL11.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL11, "Checked");
        this.ChkXL11.Checked = true;
        this.ChkXL11.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL11, true);
        this.ChkXL11.Location = new System.Drawing.Point(182, 43);
        this.ChkXL11.Name = "ChkXL11";
        this.ChkXL11.Size = new System.Drawing.Size(15, 14);
        this.ChkXL11.TabIndex = 16;
        this.ChkXL11.Tag = "双夹板焊接|XL11";
        this.toolTip1.SetToolTip(this.ChkXL11, "双夹板焊接");
        this.ChkXL11.UseVisualStyleBackColor = true;
        this.ChkXL11.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // CboXL11
        // 
        this.structuresExtender.SetAttributeName(this.CboXL11, "XL11");
        this.structuresExtender.SetAttributeTypeName(this.CboXL11, "Integer");
        this.structuresExtender.SetBindPropertyName(this.CboXL11, "SelectedIndex");
        this.CboXL11.FormattingEnabled = true;
        this.CboXL11.Items.AddRange(new object[] {
            "主部件",
            "次部件",
            "散件"});
        this.CboXL11.Location = new System.Drawing.Point(202, 40);
        this.CboXL11.Name = "CboXL11";
        this.CboXL11.Size = new System.Drawing.Size(87, 22);
        this.CboXL11.TabIndex = 17;
        this.CboXL11.Text = "主部件";
        this.toolTip1.SetToolTip(this.CboXL11, "双夹板焊接");
        // 
        // tabPage3
        // 
        this.structuresExtender.SetAttributeName(this.tabPage3, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage3, null);
        this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage3, null);
        this.tabPage3.Controls.Add(this.groupBox3);
        this.tabPage3.Controls.Add(this.ChkXL10);
        this.tabPage3.Controls.Add(this.CboXL10);
        this.tabPage3.Location = new System.Drawing.Point(4, 24);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(699, 430);
        this.tabPage3.TabIndex = 3;
        this.tabPage3.Text = "坡口";
        // 
        // groupBox3
        // 
        this.structuresExtender.SetAttributeName(this.groupBox3, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox3, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox3, null);
        this.groupBox3.Controls.Add(this.pictureBox5);
        this.groupBox3.Controls.Add(this.ChkB4_T);
        this.groupBox3.Controls.Add(this.label1);
        this.groupBox3.Controls.Add(this.label2);
        this.groupBox3.Controls.Add(this.TxtD13);
        this.groupBox3.Controls.Add(this.label4);
        this.groupBox3.Controls.Add(this.ChkD13);
        this.groupBox3.Controls.Add(this.label5);
        this.groupBox3.Controls.Add(this.TxtD12);
        this.groupBox3.Controls.Add(this.ChkD12);
        this.groupBox3.Controls.Add(this.TxtB4_T);
        this.groupBox3.Controls.Add(this.TxtD11);
        this.groupBox3.Controls.Add(this.TxtB4_B);
        this.groupBox3.Controls.Add(this.ChkD11);
        this.groupBox3.Controls.Add(this.ChkB4_PP);
        this.groupBox3.Controls.Add(this.TxtD10);
        this.groupBox3.Controls.Add(this.TxtB4_PP);
        this.groupBox3.Controls.Add(this.ChkD10);
        this.groupBox3.Controls.Add(this.TxtB4_PS);
        this.groupBox3.Controls.Add(this.TxtD9);
        this.groupBox3.Controls.Add(this.ChkB4_AP);
        this.groupBox3.Controls.Add(this.ChkD9);
        this.groupBox3.Controls.Add(this.TxtB4_AP);
        this.groupBox3.Controls.Add(this.CboXL5);
        this.groupBox3.Controls.Add(this.TxtB4_AS);
        this.groupBox3.Controls.Add(this.ChkXL5);
        this.groupBox3.Controls.Add(this.ChkB4_M);
        this.groupBox3.Controls.Add(this.TxtB4_Name);
        this.groupBox3.Controls.Add(this.TxtB4_M);
        this.groupBox3.Controls.Add(this.ChkB4_Name);
        this.groupBox3.Controls.Add(this.MCaB4);
        this.groupBox3.Controls.Add(this.pictureBox3);
        this.groupBox3.Location = new System.Drawing.Point(3, 49);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(693, 391);
        this.groupBox3.TabIndex = 390;
        this.groupBox3.TabStop = false;
        // 
        // pictureBox5
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox5, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox5, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox5, null);
        this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
        this.pictureBox5.Location = new System.Drawing.Point(233, 119);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(82, 35);
        this.pictureBox5.TabIndex = 389;
        this.pictureBox5.TabStop = false;
        // 
        // ChkB4_T
        // 
        this.structuresExtender.SetAttributeName(this.ChkB4_T, "B4_T");
        this.structuresExtender.SetAttributeTypeName(this.ChkB4_T, null);
        this.ChkB4_T.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB4_T, "Checked");
        this.ChkB4_T.Checked = true;
        this.ChkB4_T.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB4_T, true);
        this.ChkB4_T.Location = new System.Drawing.Point(6, 51);
        this.ChkB4_T.Name = "ChkB4_T";
        this.ChkB4_T.Size = new System.Drawing.Size(56, 19);
        this.ChkB4_T.TabIndex = 0;
        this.ChkB4_T.Tag = "垫片|B4_T";
        this.ChkB4_T.Text = "垫片";
        this.toolTip1.SetToolTip(this.ChkB4_T, "垫片板厚");
        this.ChkB4_T.UseVisualStyleBackColor = true;
        this.ChkB4_T.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // label1
        // 
        this.structuresExtender.SetAttributeName(this.label1, null);
        this.structuresExtender.SetAttributeTypeName(this.label1, null);
        this.label1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label1, null);
        this.label1.Location = new System.Drawing.Point(86, 22);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(180, 15);
        this.label1.TabIndex = 380;
        this.label1.Text = "t       b       焊接到";
        // 
        // label2
        // 
        this.structuresExtender.SetAttributeName(this.label2, null);
        this.structuresExtender.SetAttributeTypeName(this.label2, null);
        this.label2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label2, null);
        this.label2.Location = new System.Drawing.Point(329, 22);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(67, 15);
        this.label2.TabIndex = 381;
        this.label2.Text = "零件编号";
        // 
        // TxtD13
        // 
        this.structuresExtender.SetAttributeName(this.TxtD13, "D13");
        this.structuresExtender.SetAttributeTypeName(this.TxtD13, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD13, null);
        this.TxtD13.Location = new System.Drawing.Point(329, 356);
        this.TxtD13.Name = "TxtD13";
        this.TxtD13.Size = new System.Drawing.Size(50, 24);
        this.TxtD13.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD13, "腹板切割尺寸");
        // 
        // label4
        // 
        this.structuresExtender.SetAttributeName(this.label4, null);
        this.structuresExtender.SetAttributeTypeName(this.label4, null);
        this.label4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label4, null);
        this.label4.Location = new System.Drawing.Point(460, 22);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(37, 15);
        this.label4.TabIndex = 382;
        this.label4.Text = "材料";
        // 
        // ChkD13
        // 
        this.structuresExtender.SetAttributeName(this.ChkD13, "D13");
        this.structuresExtender.SetAttributeTypeName(this.ChkD13, null);
        this.ChkD13.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD13, "Checked");
        this.ChkD13.Checked = true;
        this.ChkD13.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD13, true);
        this.ChkD13.Location = new System.Drawing.Point(177, 358);
        this.ChkD13.Name = "ChkD13";
        this.ChkD13.Size = new System.Drawing.Size(116, 19);
        this.ChkD13.TabIndex = 19;
        this.ChkD13.Tag = "腹板切割尺寸|D13";
        this.ChkD13.Text = "腹板切割间隙";
        this.toolTip1.SetToolTip(this.ChkD13, "腹板切割间隙");
        this.ChkD13.UseVisualStyleBackColor = true;
        this.ChkD13.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // label5
        // 
        this.structuresExtender.SetAttributeName(this.label5, null);
        this.structuresExtender.SetAttributeTypeName(this.label5, null);
        this.label5.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label5, null);
        this.label5.Location = new System.Drawing.Point(625, 22);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(37, 15);
        this.label5.TabIndex = 383;
        this.label5.Text = "名称";
        // 
        // TxtD12
        // 
        this.structuresExtender.SetAttributeName(this.TxtD12, "D12");
        this.structuresExtender.SetAttributeTypeName(this.TxtD12, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD12, null);
        this.TxtD12.Location = new System.Drawing.Point(487, 299);
        this.TxtD12.Name = "TxtD12";
        this.TxtD12.Size = new System.Drawing.Size(50, 24);
        this.TxtD12.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD12, "鼠洞半径");
        // 
        // ChkD12
        // 
        this.structuresExtender.SetAttributeName(this.ChkD12, "D12");
        this.structuresExtender.SetAttributeTypeName(this.ChkD12, null);
        this.ChkD12.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD12, "Checked");
        this.ChkD12.Checked = true;
        this.ChkD12.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD12, true);
        this.ChkD12.Location = new System.Drawing.Point(463, 302);
        this.ChkD12.Name = "ChkD12";
        this.ChkD12.Size = new System.Drawing.Size(15, 14);
        this.ChkD12.TabIndex = 19;
        this.ChkD12.Tag = "鼠洞半径|D12";
        this.toolTip1.SetToolTip(this.ChkD12, "鼠洞半径");
        this.ChkD12.UseVisualStyleBackColor = true;
        this.ChkD12.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB4_T
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_T, "B4_T");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_T, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_T, null);
        this.TxtB4_T.Location = new System.Drawing.Point(84, 49);
        this.TxtB4_T.Name = "TxtB4_T";
        this.TxtB4_T.Size = new System.Drawing.Size(45, 24);
        this.TxtB4_T.TabIndex = 1;
        this.toolTip1.SetToolTip(this.TxtB4_T, "垫片板厚");
        // 
        // TxtD11
        // 
        this.structuresExtender.SetAttributeName(this.TxtD11, "D11");
        this.structuresExtender.SetAttributeTypeName(this.TxtD11, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD11, null);
        this.TxtD11.Location = new System.Drawing.Point(407, 199);
        this.TxtD11.Name = "TxtD11";
        this.TxtD11.Size = new System.Drawing.Size(50, 24);
        this.TxtD11.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD11, "坡口角度");
        // 
        // TxtB4_B
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_B, "B4_B");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_B, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_B, null);
        this.TxtB4_B.Location = new System.Drawing.Point(135, 49);
        this.TxtB4_B.Name = "TxtB4_B";
        this.TxtB4_B.Size = new System.Drawing.Size(50, 24);
        this.TxtB4_B.TabIndex = 2;
        this.toolTip1.SetToolTip(this.TxtB4_B, "垫片板宽");
        // 
        // ChkD11
        // 
        this.structuresExtender.SetAttributeName(this.ChkD11, "D11");
        this.structuresExtender.SetAttributeTypeName(this.ChkD11, null);
        this.ChkD11.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD11, "Checked");
        this.ChkD11.Checked = true;
        this.ChkD11.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD11, true);
        this.ChkD11.Location = new System.Drawing.Point(385, 203);
        this.ChkD11.Name = "ChkD11";
        this.ChkD11.Size = new System.Drawing.Size(15, 14);
        this.ChkD11.TabIndex = 19;
        this.ChkD11.Tag = "坡口角度|D11";
        this.toolTip1.SetToolTip(this.ChkD11, "坡口角度");
        this.ChkD11.UseVisualStyleBackColor = true;
        this.ChkD11.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // ChkB4_PP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB4_PP, "B4_PP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB4_PP, null);
        this.ChkB4_PP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB4_PP, "Checked");
        this.ChkB4_PP.Checked = true;
        this.ChkB4_PP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB4_PP, true);
        this.ChkB4_PP.Location = new System.Drawing.Point(309, 52);
        this.ChkB4_PP.Name = "ChkB4_PP";
        this.ChkB4_PP.Size = new System.Drawing.Size(15, 14);
        this.ChkB4_PP.TabIndex = 5;
        this.toolTip1.SetToolTip(this.ChkB4_PP, "垫片零件前缀");
        this.ChkB4_PP.UseVisualStyleBackColor = true;
        // 
        // TxtD10
        // 
        this.structuresExtender.SetAttributeName(this.TxtD10, "D10");
        this.structuresExtender.SetAttributeTypeName(this.TxtD10, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD10, null);
        this.TxtD10.Location = new System.Drawing.Point(273, 263);
        this.TxtD10.Name = "TxtD10";
        this.TxtD10.Size = new System.Drawing.Size(50, 24);
        this.TxtD10.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD10, "钝边尺寸");
        // 
        // TxtB4_PP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_PP, "B4_PP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_PP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_PP, null);
        this.TxtB4_PP.Location = new System.Drawing.Point(332, 49);
        this.TxtB4_PP.Name = "TxtB4_PP";
        this.TxtB4_PP.Size = new System.Drawing.Size(50, 24);
        this.TxtB4_PP.TabIndex = 7;
        this.toolTip1.SetToolTip(this.TxtB4_PP, "垫片零件前缀");
        // 
        // ChkD10
        // 
        this.structuresExtender.SetAttributeName(this.ChkD10, "D10");
        this.structuresExtender.SetAttributeTypeName(this.ChkD10, null);
        this.ChkD10.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD10, "Checked");
        this.ChkD10.Checked = true;
        this.ChkD10.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD10, true);
        this.ChkD10.Location = new System.Drawing.Point(250, 266);
        this.ChkD10.Name = "ChkD10";
        this.ChkD10.Size = new System.Drawing.Size(15, 14);
        this.ChkD10.TabIndex = 19;
        this.ChkD10.Tag = "钝边尺寸|D10";
        this.toolTip1.SetToolTip(this.ChkD10, "钝边尺寸");
        this.ChkD10.UseVisualStyleBackColor = true;
        this.ChkD10.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB4_PS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_PS, "B4_PS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_PS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_PS, null);
        this.TxtB4_PS.Location = new System.Drawing.Point(387, 49);
        this.TxtB4_PS.Name = "TxtB4_PS";
        this.TxtB4_PS.Size = new System.Drawing.Size(35, 24);
        this.TxtB4_PS.TabIndex = 8;
        this.toolTip1.SetToolTip(this.TxtB4_PS, "垫片零件开始编号");
        // 
        // TxtD9
        // 
        this.structuresExtender.SetAttributeName(this.TxtD9, "D9");
        this.structuresExtender.SetAttributeTypeName(this.TxtD9, "Double");
        this.structuresExtender.SetBindPropertyName(this.TxtD9, null);
        this.TxtD9.Location = new System.Drawing.Point(173, 125);
        this.TxtD9.Name = "TxtD9";
        this.TxtD9.Size = new System.Drawing.Size(50, 24);
        this.TxtD9.TabIndex = 20;
        this.toolTip1.SetToolTip(this.TxtD9, "伸出距离");
        // 
        // ChkB4_AP
        // 
        this.structuresExtender.SetAttributeName(this.ChkB4_AP, "B4_AP");
        this.structuresExtender.SetAttributeTypeName(this.ChkB4_AP, null);
        this.ChkB4_AP.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB4_AP, "Checked");
        this.ChkB4_AP.Checked = true;
        this.ChkB4_AP.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB4_AP, true);
        this.ChkB4_AP.Location = new System.Drawing.Point(309, 85);
        this.ChkB4_AP.Name = "ChkB4_AP";
        this.ChkB4_AP.Size = new System.Drawing.Size(15, 14);
        this.ChkB4_AP.TabIndex = 8;
        this.toolTip1.SetToolTip(this.ChkB4_AP, "垫片构件前缀");
        this.ChkB4_AP.UseVisualStyleBackColor = true;
        // 
        // ChkD9
        // 
        this.structuresExtender.SetAttributeName(this.ChkD9, "D9");
        this.structuresExtender.SetAttributeTypeName(this.ChkD9, null);
        this.ChkD9.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkD9, "Checked");
        this.ChkD9.Checked = true;
        this.ChkD9.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkD9, true);
        this.ChkD9.Location = new System.Drawing.Point(6, 127);
        this.ChkD9.Name = "ChkD9";
        this.ChkD9.Size = new System.Drawing.Size(131, 19);
        this.ChkD9.TabIndex = 19;
        this.ChkD9.Tag = "伸出距离|D9";
        this.ChkD9.Text = "垫板伸出梁长度";
        this.toolTip1.SetToolTip(this.ChkD9, "伸出距离");
        this.ChkD9.UseVisualStyleBackColor = true;
        this.ChkD9.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB4_AP
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_AP, "B4_AP");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_AP, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_AP, null);
        this.TxtB4_AP.Location = new System.Drawing.Point(332, 82);
        this.TxtB4_AP.Name = "TxtB4_AP";
        this.TxtB4_AP.Size = new System.Drawing.Size(50, 24);
        this.TxtB4_AP.TabIndex = 9;
        this.toolTip1.SetToolTip(this.TxtB4_AP, "垫片构件前缀");
        // 
        // CboXL5
        // 
        this.structuresExtender.SetAttributeName(this.CboXL5, "XL5");
        this.structuresExtender.SetAttributeTypeName(this.CboXL5, "Integer");
        this.structuresExtender.SetBindPropertyName(this.CboXL5, "SelectedIndex");
        this.CboXL5.FormattingEnabled = true;
        this.CboXL5.Items.AddRange(new object[] {
            "主部件",
            "次部件",
            "散件"});
        this.CboXL5.Location = new System.Drawing.Point(214, 50);
        this.CboXL5.Name = "CboXL5";
        this.CboXL5.Size = new System.Drawing.Size(87, 22);
        this.CboXL5.TabIndex = 17;
        this.CboXL5.Text = "主部件";
        this.toolTip1.SetToolTip(this.CboXL5, "垫片焊接");
        // 
        // TxtB4_AS
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_AS, "B4_AS");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_AS, "Integer");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_AS, null);
        this.TxtB4_AS.Location = new System.Drawing.Point(387, 82);
        this.TxtB4_AS.Name = "TxtB4_AS";
        this.TxtB4_AS.Size = new System.Drawing.Size(35, 24);
        this.TxtB4_AS.TabIndex = 10;
        this.toolTip1.SetToolTip(this.TxtB4_AS, "垫片构件开始编号");
        // 
        // ChkXL5
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL5, "XL5");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL5, null);
        this.ChkXL5.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL5, "Checked");
        this.ChkXL5.Checked = true;
        this.ChkXL5.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL5, true);
        this.ChkXL5.Location = new System.Drawing.Point(192, 52);
        this.ChkXL5.Name = "ChkXL5";
        this.ChkXL5.Size = new System.Drawing.Size(15, 14);
        this.ChkXL5.TabIndex = 16;
        this.ChkXL5.Tag = "垫片焊接|XL5";
        this.toolTip1.SetToolTip(this.ChkXL5, "垫片焊接");
        this.ChkXL5.UseVisualStyleBackColor = true;
        this.ChkXL5.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // ChkB4_M
        // 
        this.structuresExtender.SetAttributeName(this.ChkB4_M, "B4_M");
        this.structuresExtender.SetAttributeTypeName(this.ChkB4_M, null);
        this.ChkB4_M.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB4_M, "Checked");
        this.ChkB4_M.Checked = true;
        this.ChkB4_M.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB4_M, true);
        this.ChkB4_M.Location = new System.Drawing.Point(433, 52);
        this.ChkB4_M.Name = "ChkB4_M";
        this.ChkB4_M.Size = new System.Drawing.Size(15, 14);
        this.ChkB4_M.TabIndex = 11;
        this.ChkB4_M.Tag = "垫片|B4_M";
        this.toolTip1.SetToolTip(this.ChkB4_M, "垫片材质");
        this.ChkB4_M.UseVisualStyleBackColor = true;
        this.ChkB4_M.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // TxtB4_Name
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_Name, "B4_Name");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_Name, "String");
        this.structuresExtender.SetBindPropertyName(this.TxtB4_Name, null);
        this.TxtB4_Name.Location = new System.Drawing.Point(616, 49);
        this.TxtB4_Name.Name = "TxtB4_Name";
        this.TxtB4_Name.Size = new System.Drawing.Size(65, 24);
        this.TxtB4_Name.TabIndex = 15;
        this.toolTip1.SetToolTip(this.TxtB4_Name, "垫片名称");
        // 
        // TxtB4_M
        // 
        this.structuresExtender.SetAttributeName(this.TxtB4_M, "B4_M");
        this.structuresExtender.SetAttributeTypeName(this.TxtB4_M, "String");
        this.TxtB4_M.AutoCompleteCustomSource.AddRange(new string[] {
            "Q235",
            "Q235A",
            "Q235B",
            "Q235C",
            "Q235D",
            "Q345",
            "Q345A",
            "Q345B",
            "Q345C",
            "Q355"});
        this.TxtB4_M.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.TxtB4_M.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.structuresExtender.SetBindPropertyName(this.TxtB4_M, null);
        this.TxtB4_M.Location = new System.Drawing.Point(456, 49);
        this.TxtB4_M.Name = "TxtB4_M";
        this.TxtB4_M.Size = new System.Drawing.Size(65, 24);
        this.TxtB4_M.TabIndex = 12;
        this.toolTip1.SetToolTip(this.TxtB4_M, "垫片材质");
        // 
        // ChkB4_Name
        // 
        this.structuresExtender.SetAttributeName(this.ChkB4_Name, "B4_Name");
        this.structuresExtender.SetAttributeTypeName(this.ChkB4_Name, null);
        this.ChkB4_Name.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkB4_Name, "Checked");
        this.ChkB4_Name.Checked = true;
        this.ChkB4_Name.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkB4_Name, true);
        this.ChkB4_Name.Location = new System.Drawing.Point(596, 52);
        this.ChkB4_Name.Name = "ChkB4_Name";
        this.ChkB4_Name.Size = new System.Drawing.Size(15, 14);
        this.ChkB4_Name.TabIndex = 14;
        this.toolTip1.SetToolTip(this.ChkB4_Name, "垫片名称");
        this.ChkB4_Name.UseVisualStyleBackColor = true;
        // 
        // MCaB4
        // 
        this.structuresExtender.SetAttributeName(this.MCaB4, null);
        this.structuresExtender.SetAttributeTypeName(this.MCaB4, null);
        this.MCaB4.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.MCaB4, null);
        this.MCaB4.Location = new System.Drawing.Point(531, 49);
        this.MCaB4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MCaB4.Name = "MCaB4";
        this.MCaB4.SelectedMaterial = "";
        this.MCaB4.Size = new System.Drawing.Size(58, 25);
        this.MCaB4.TabIndex = 13;
        this.MCaB4.SelectClicked += new System.EventHandler(this.MCaB4_SelectClicked);
        this.MCaB4.SelectionDone += new System.EventHandler(this.MCaB4_SelectionDone);
        // 
        // pictureBox3
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox3, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox3, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox3, null);
        this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
        this.pictureBox3.Location = new System.Drawing.Point(295, 191);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(226, 159);
        this.pictureBox3.TabIndex = 379;
        this.pictureBox3.TabStop = false;
        // 
        // ChkXL10
        // 
        this.structuresExtender.SetAttributeName(this.ChkXL10, "XL10");
        this.structuresExtender.SetAttributeTypeName(this.ChkXL10, null);
        this.ChkXL10.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.ChkXL10, "Checked");
        this.ChkXL10.Checked = true;
        this.ChkXL10.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.ChkXL10, true);
        this.ChkXL10.Location = new System.Drawing.Point(183, 18);
        this.ChkXL10.Name = "ChkXL10";
        this.ChkXL10.Size = new System.Drawing.Size(116, 19);
        this.ChkXL10.TabIndex = 16;
        this.ChkXL10.Tag = "是否创建坡口|XL10";
        this.ChkXL10.Text = "是否创建坡口";
        this.toolTip1.SetToolTip(this.ChkXL10, "是否创建坡口");
        this.ChkXL10.UseVisualStyleBackColor = true;
        this.ChkXL10.CheckedChanged += new System.EventHandler(this.ModifyColumns_CheckedChanged);
        // 
        // CboXL10
        // 
        this.structuresExtender.SetAttributeName(this.CboXL10, "XL10");
        this.structuresExtender.SetAttributeTypeName(this.CboXL10, "Integer");
        this.structuresExtender.SetBindPropertyName(this.CboXL10, "SelectedIndex");
        this.CboXL10.FormattingEnabled = true;
        this.CboXL10.Items.AddRange(new object[] {
            "否",
            "是"});
        this.CboXL10.Location = new System.Drawing.Point(336, 16);
        this.CboXL10.Name = "CboXL10";
        this.CboXL10.Size = new System.Drawing.Size(87, 22);
        this.CboXL10.TabIndex = 17;
        this.CboXL10.Text = "否";
        this.toolTip1.SetToolTip(this.CboXL10, "是否创建坡口");
        this.CboXL10.SelectedIndexChanged += new System.EventHandler(this.CboXL10_SelectedIndexChanged);
        // 
        // Tablebiao
        // 
        this.structuresExtender.SetAttributeName(this.Tablebiao, null);
        this.structuresExtender.SetAttributeTypeName(this.Tablebiao, null);
        this.Tablebiao.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.Tablebiao, null);
        this.Tablebiao.Controls.Add(this.Btn_OutPutAtts);
        this.Tablebiao.Controls.Add(this.Btn_ModifySameComs);
        this.Tablebiao.Controls.Add(this.dataGridView1);
        this.Tablebiao.Location = new System.Drawing.Point(4, 24);
        this.Tablebiao.Name = "Tablebiao";
        this.Tablebiao.Size = new System.Drawing.Size(699, 430);
        this.Tablebiao.TabIndex = 3;
        this.Tablebiao.Text = "批量输出属性文件";
        // 
        // Btn_OutPutAtts
        // 
        this.structuresExtender.SetAttributeName(this.Btn_OutPutAtts, null);
        this.structuresExtender.SetAttributeTypeName(this.Btn_OutPutAtts, null);
        this.structuresExtender.SetBindPropertyName(this.Btn_OutPutAtts, null);
        this.Btn_OutPutAtts.Dock = System.Windows.Forms.DockStyle.Left;
        this.Btn_OutPutAtts.Location = new System.Drawing.Point(0, 379);
        this.Btn_OutPutAtts.Name = "Btn_OutPutAtts";
        this.Btn_OutPutAtts.Size = new System.Drawing.Size(325, 51);
        this.Btn_OutPutAtts.TabIndex = 1;
        this.Btn_OutPutAtts.Text = "批量生成属性文件";
        this.Btn_OutPutAtts.UseVisualStyleBackColor = true;
        this.Btn_OutPutAtts.Click += new System.EventHandler(this.OutButton_Click);
        // 
        // Btn_ModifySameComs
        // 
        this.structuresExtender.SetAttributeName(this.Btn_ModifySameComs, null);
        this.structuresExtender.SetAttributeTypeName(this.Btn_ModifySameComs, null);
        this.structuresExtender.SetBindPropertyName(this.Btn_ModifySameComs, null);
        this.Btn_ModifySameComs.Dock = System.Windows.Forms.DockStyle.Right;
        this.Btn_ModifySameComs.Location = new System.Drawing.Point(374, 379);
        this.Btn_ModifySameComs.Name = "Btn_ModifySameComs";
        this.Btn_ModifySameComs.Size = new System.Drawing.Size(325, 51);
        this.Btn_ModifySameComs.TabIndex = 2;
        this.Btn_ModifySameComs.Text = "批量修改同类节点";
        this.Btn_ModifySameComs.UseVisualStyleBackColor = true;
        this.Btn_ModifySameComs.Click += new System.EventHandler(this.Btn_ModifySameComs_Click);
        // 
        // dataGridView1
        // 
        this.structuresExtender.SetAttributeName(this.dataGridView1, null);
        this.structuresExtender.SetAttributeTypeName(this.dataGridView1, null);
        this.structuresExtender.SetBindPropertyName(this.dataGridView1, null);
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
        this.dataGridView1.ContextMenuStrip = this.ToolList1;
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
        this.dataGridView1.Location = new System.Drawing.Point(0, 0);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.RowTemplate.Height = 23;
        this.dataGridView1.Size = new System.Drawing.Size(699, 379);
        this.dataGridView1.TabIndex = 0;
        this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
        // 
        // Column1
        // 
        this.Column1.HeaderText = "属性名";
        this.Column1.Name = "Column1";
        // 
        // ToolList1
        // 
        this.structuresExtender.SetAttributeName(this.ToolList1, null);
        this.structuresExtender.SetAttributeTypeName(this.ToolList1, null);
        this.structuresExtender.SetBindPropertyName(this.ToolList1, null);
        this.ToolList1.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.ToolList1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除选定行ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.粘贴选中的ExcelToolStripMenuItem});
        this.ToolList1.Name = "ToolList1";
        this.ToolList1.Size = new System.Drawing.Size(166, 70);
        // 
        // 删除选定行ToolStripMenuItem
        // 
        this.删除选定行ToolStripMenuItem.Name = "删除选定行ToolStripMenuItem";
        this.删除选定行ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
        this.删除选定行ToolStripMenuItem.Text = "删除选定行";
        this.删除选定行ToolStripMenuItem.Click += new System.EventHandler(this.删除选定行ToolStripMenuItem_Click);
        // 
        // 清空ToolStripMenuItem
        // 
        this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
        this.清空ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
        this.清空ToolStripMenuItem.Text = "清空";
        this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
        // 
        // 粘贴选中的ExcelToolStripMenuItem
        // 
        this.粘贴选中的ExcelToolStripMenuItem.Name = "粘贴选中的ExcelToolStripMenuItem";
        this.粘贴选中的ExcelToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
        this.粘贴选中的ExcelToolStripMenuItem.Text = "粘贴选中的Excel";
        this.粘贴选中的ExcelToolStripMenuItem.Click += new System.EventHandler(this.粘贴选中的ExcelToolStripMenuItem_Click);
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
        this.Load.Size = new System.Drawing.Size(724, 53);
        this.Load.TabIndex = 3;
        // 
        // button3
        // 
        this.structuresExtender.SetAttributeName(this.button3, null);
        this.structuresExtender.SetAttributeTypeName(this.button3, null);
        this.button3.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.button3, null);
        this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button3.ForeColor = System.Drawing.Color.Black;
        this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
        this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button3.Location = new System.Drawing.Point(389, 4);
        this.button3.Margin = new System.Windows.Forms.Padding(4);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(107, 40);
        this.button3.TabIndex = 89;
        this.button3.Text = "修 改";
        this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.button3, "修改模型中选中的节点");
        this.button3.UseVisualStyleBackColor = false;
        this.button3.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ModifyClicked);
        // 
        // button5
        // 
        this.structuresExtender.SetAttributeName(this.button5, null);
        this.structuresExtender.SetAttributeTypeName(this.button5, null);
        this.button5.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.button5, null);
        this.button5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button5.ForeColor = System.Drawing.Color.Black;
        this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
        this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button5.Location = new System.Drawing.Point(4, 4);
        this.button5.Margin = new System.Windows.Forms.Padding(4);
        this.button5.Name = "button5";
        this.button5.Size = new System.Drawing.Size(198, 40);
        this.button5.TabIndex = 91;
        this.button5.Text = "修改相同节点";
        this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.button5, "修改模型中相同的节点");
        this.button5.UseVisualStyleBackColor = false;
        this.button5.Click += new System.EventHandler(this.button1_Click);
        // 
        // button4
        // 
        this.structuresExtender.SetAttributeName(this.button4, null);
        this.structuresExtender.SetAttributeTypeName(this.button4, null);
        this.button4.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.button4, null);
        this.button4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button4.ForeColor = System.Drawing.Color.Black;
        this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
        this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button4.Location = new System.Drawing.Point(617, 4);
        this.button4.Margin = new System.Windows.Forms.Padding(4);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(103, 40);
        this.button4.TabIndex = 92;
        this.button4.Text = "获 取";
        this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.toolTip1.SetToolTip(this.button4, "获取选中节点的参数到本对话框");
        this.button4.UseVisualStyleBackColor = false;
        this.button4.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_GetClicked);
        // 
        // button1
        // 
        this.structuresExtender.SetAttributeName(this.button1, null);
        this.structuresExtender.SetAttributeTypeName(this.button1, null);
        this.button1.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.button1, null);
        this.button1.Dock = System.Windows.Forms.DockStyle.Left;
        this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button1.ForeColor = System.Drawing.Color.Black;
        this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
        this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button1.Location = new System.Drawing.Point(210, 4);
        this.button1.Margin = new System.Windows.Forms.Padding(4);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(134, 40);
        this.button1.TabIndex = 95;
        this.button1.Text = "批量创建";
        this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.button1, "批量创建节点");
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Click += new System.EventHandler(this.button1_Click_1);
        // 
        // panel4
        // 
        this.structuresExtender.SetAttributeName(this.panel4, null);
        this.structuresExtender.SetAttributeTypeName(this.panel4, null);
        this.structuresExtender.SetBindPropertyName(this.panel4, null);
        this.panel4.Controls.Add(this.tableLayoutPanel1);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel4.Location = new System.Drawing.Point(0, 525);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(724, 48);
        this.panel4.TabIndex = 5;
        // 
        // tableLayoutPanel1
        // 
        this.structuresExtender.SetAttributeName(this.tableLayoutPanel1, null);
        this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel1, null);
        this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel1, null);
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.50649F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.49351F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
        this.tableLayoutPanel1.Controls.Add(this.button1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.button3, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.button5, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.button4, 4, 0);
        this.tableLayoutPanel1.Controls.Add(this.panel5, 3, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 1;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(724, 48);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // panel5
        // 
        this.structuresExtender.SetAttributeName(this.panel5, null);
        this.structuresExtender.SetAttributeTypeName(this.panel5, null);
        this.structuresExtender.SetBindPropertyName(this.panel5, null);
        this.panel5.Controls.Add(this.checkBox3);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel5.Location = new System.Drawing.Point(503, 3);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(107, 42);
        this.panel5.TabIndex = 93;
        // 
        // checkBox3
        // 
        this.structuresExtender.SetAttributeName(this.checkBox3, null);
        this.structuresExtender.SetAttributeTypeName(this.checkBox3, null);
        this.checkBox3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox3, null);
        this.checkBox3.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox3.Location = new System.Drawing.Point(14, 7);
        this.checkBox3.Margin = new System.Windows.Forms.Padding(4);
        this.checkBox3.Name = "checkBox3";
        this.checkBox3.Size = new System.Drawing.Size(66, 23);
        this.checkBox3.TabIndex = 93;
        this.checkBox3.Text = "全选";
        this.checkBox3.UseVisualStyleBackColor = true;
        this.checkBox3.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OnOffClicked);
        // 
        // TELDANOR
        // 
        this.structuresExtender.SetAttributeName(this, null);
        this.structuresExtender.SetAttributeTypeName(this, null);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this, null);
        this.ClientSize = new System.Drawing.Size(724, 573);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.Load);
        this.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.MinimumSize = new System.Drawing.Size(740, 610);
        this.Name = "TELDANOR";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "优构2022-梁梁腹板双夹板连接 编号AB9";
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
        this.tabPage0.ResumeLayout(false);
        this.tabPage0.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Pic1)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.GrpLuoS1.ResumeLayout(false);
        this.GrpLuoS1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        this.Tablebiao.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ToolList1.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.panel5.ResumeLayout(false);
        this.panel5.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
