/*
 * A borderless plugin dialog that lets the user edit and apply the plugin's attributes. Each input
 * control is bound to a named attribute through structuresExtender, and a check box bound to the
 * same name acts as that attribute's filter. Button handlers route Get, Modify and select-all to
 * the base class, and a second Modify path first runs a model selection. Dragging the title panel
 * moves the window. The two material catalogs copy their selection into the material text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Point = System.Drawing.Point;
using SCOM;
using LanneVio;
/// <summary>
/// All dialog state lives in the bound controls, except the two drag points used while moving the
/// window.
/// </summary>
public class AB216 : PluginFormBase
{

    public AB216()
    {
        InitializeComponent();
    }

    private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
    {
        Apply();
    }
   /// <summary>
   /// Shared click handler for all three picture boxes.
   /// </summary>
   public void WWWClick(System.Object sender, System.EventArgs e)
    {
        ChuangkouCaoZuo.IntoNet();
    }

    /// <summary>
    /// Wired to button14, the right-most button in the title panel, so it stands in for the missing
    /// window close box.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_CancelClicked(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to button3.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_GetClicked(object sender, EventArgs e)
    {
        Get();
    }

    /// <summary>
    /// Wired to button4. Any exception from Modify or either save is shown in a message box. A
    /// failure in Modify skips both saves, and a failure in the first save skips the second.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_ModifyClicked(object sender, EventArgs e)
    {
        try
        {
            Modify();
            SaveValues("standard");
            // Saves the same values a second time under a name built from UUA.ZH10CC, with each
            // "*" replaced by "-". For example, "a*b" becomes "a-b".
            SaveValues(UUA.ZH10CC.Replace("*", "-"));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
    {
        Apply();

        this.Close();
    }

    /// <summary>
    /// Wired to the checkBox69 click, so one click hands the toggle to the base class's
    /// ToggleSelection.
    /// </summary>
    private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
    {
        ToggleSelection();
    }

    /// <summary>
    /// components holds toolTip1, so disposing it here releases the tooltip too.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each value text box is paired with a check box that has the same attribute name, binds
    /// "Checked" and is marked as a filter. ComboBoxXL1 binds SelectedIndex as an Integer, so
    /// choosing its first item stores 0 and its second stores 1.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AB216));
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.DaoJ1imageComboBox1 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.pictureBoxPI1 = new System.Windows.Forms.PictureBox();
        this.textBoxD1 = new System.Windows.Forms.TextBox();
        this.checkBoxD1 = new System.Windows.Forms.CheckBox();
        this.pictureBoxPI2 = new System.Windows.Forms.PictureBox();
        this.textBoxD3 = new System.Windows.Forms.TextBox();
        this.checkBoxD3 = new System.Windows.Forms.CheckBox();
        this.textBoxD2 = new System.Windows.Forms.TextBox();
        this.checkBoxD2 = new System.Windows.Forms.CheckBox();
        this.textBoxN1 = new System.Windows.Forms.TextBox();
        this.checkBoxN1 = new System.Windows.Forms.CheckBox();
        this.textBoxS1 = new System.Windows.Forms.TextBox();
        this.checkBoxS1 = new System.Windows.Forms.CheckBox();
        this.textBoxD4 = new System.Windows.Forms.TextBox();
        this.checkBoxD4 = new System.Windows.Forms.CheckBox();
        this.ComboBoxXL1 = new System.Windows.Forms.ComboBox();
        this.checkBoxXL1 = new System.Windows.Forms.CheckBox();
        this.DaoJ1groupBox1 = new System.Windows.Forms.GroupBox();
        this.DaoJ1textBox1 = new System.Windows.Forms.TextBox();
        this.DaoJ1checkBox1 = new System.Windows.Forms.CheckBox();
        this.DaoJ1checkBox2 = new System.Windows.Forms.CheckBox();
        this.B1label1 = new System.Windows.Forms.Label();
        this.B1label2 = new System.Windows.Forms.Label();
        this.B1label3 = new System.Windows.Forms.Label();
        this.B1label4 = new System.Windows.Forms.Label();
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
        this.B3textBox5 = new System.Windows.Forms.TextBox();
        this.B3textBox1 = new System.Windows.Forms.TextBox();
        this.B3checkBox1 = new System.Windows.Forms.CheckBox();
        this.B3textBox2 = new System.Windows.Forms.TextBox();
        this.B3checkBox2 = new System.Windows.Forms.CheckBox();
        this.B3textBox3 = new System.Windows.Forms.TextBox();
        this.B3materialCatalog = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
        this.B3textBox4 = new System.Windows.Forms.TextBox();
        this.B3checkBox3 = new System.Windows.Forms.CheckBox();
        this.B3checkBox4 = new System.Windows.Forms.CheckBox();
        this.pictureBoxPI3 = new System.Windows.Forms.PictureBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.button5 = new System.Windows.Forms.Button();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.checkBox69 = new System.Windows.Forms.CheckBox();
        this.button3 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.button12 = new System.Windows.Forms.Button();
        this.button14 = new System.Windows.Forms.Button();
        this.label42 = new System.Windows.Forms.Label();
        this.saveLoad1 = new Tekla.Structures.Dialog.UIControls.SaveLoad();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI2)).BeginInit();
        this.DaoJ1groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI3)).BeginInit();
        this.tableLayoutPanel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.structuresExtender.SetAttributeName(this.tabControl1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
        this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tabControl1.Location = new System.Drawing.Point(3, 88);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(688, 475);
        this.tabControl1.TabIndex = 2;
        // 
        // tabPage1
        // 
        this.structuresExtender.SetAttributeName(this.tabPage1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
        this.tabPage1.Controls.Add(this.DaoJ1imageComboBox1);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.pictureBoxPI1);
        this.tabPage1.Controls.Add(this.textBoxD1);
        this.tabPage1.Controls.Add(this.checkBoxD1);
        this.tabPage1.Controls.Add(this.pictureBoxPI2);
        this.tabPage1.Controls.Add(this.textBoxD3);
        this.tabPage1.Controls.Add(this.checkBoxD3);
        this.tabPage1.Controls.Add(this.textBoxD2);
        this.tabPage1.Controls.Add(this.checkBoxD2);
        this.tabPage1.Controls.Add(this.textBoxN1);
        this.tabPage1.Controls.Add(this.checkBoxN1);
        this.tabPage1.Controls.Add(this.textBoxS1);
        this.tabPage1.Controls.Add(this.checkBoxS1);
        this.tabPage1.Controls.Add(this.textBoxD4);
        this.tabPage1.Controls.Add(this.checkBoxD4);
        this.tabPage1.Controls.Add(this.ComboBoxXL1);
        this.tabPage1.Controls.Add(this.checkBoxXL1);
        this.tabPage1.Controls.Add(this.DaoJ1groupBox1);
        this.tabPage1.Controls.Add(this.B1label1);
        this.tabPage1.Controls.Add(this.B1label2);
        this.tabPage1.Controls.Add(this.B1label3);
        this.tabPage1.Controls.Add(this.B1label4);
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
        this.tabPage1.Controls.Add(this.B3textBox5);
        this.tabPage1.Controls.Add(this.B3textBox1);
        this.tabPage1.Controls.Add(this.B3checkBox1);
        this.tabPage1.Controls.Add(this.B3textBox2);
        this.tabPage1.Controls.Add(this.B3checkBox2);
        this.tabPage1.Controls.Add(this.B3textBox3);
        this.tabPage1.Controls.Add(this.B3materialCatalog);
        this.tabPage1.Controls.Add(this.B3textBox4);
        this.tabPage1.Controls.Add(this.B3checkBox3);
        this.tabPage1.Controls.Add(this.B3checkBox4);
        this.tabPage1.Controls.Add(this.pictureBoxPI3);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(680, 449);
        this.tabPage1.TabIndex = 3;
        this.tabPage1.Text = "图形";
        // 
        // DaoJ1imageComboBox1
        // 
        this.structuresExtender.SetAttributeName(this.DaoJ1imageComboBox1, "DaoJ1_LX");
        this.structuresExtender.SetAttributeTypeName(this.DaoJ1imageComboBox1, "Integer");
        this.DaoJ1imageComboBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.DaoJ1imageComboBox1.BackColor = System.Drawing.Color.Transparent;
        this.DaoJ1imageComboBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.DaoJ1imageComboBox1, "SelectedIndex");
        this.DaoJ1imageComboBox1.DefaultValue = "";
        this.DaoJ1imageComboBox1.Location = new System.Drawing.Point(412, 332);
        this.DaoJ1imageComboBox1.MaximumSize = new System.Drawing.Size(73, 97);
        this.DaoJ1imageComboBox1.MinimumSize = new System.Drawing.Size(0, 97);
        this.DaoJ1imageComboBox1.Name = "DaoJ1imageComboBox1";
        this.DaoJ1imageComboBox1.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("DaoJ1imageComboBox1.OptionList")));
        this.DaoJ1imageComboBox1.SelectedIndex = 0;
        this.DaoJ1imageComboBox1.SelectedItem = resources.GetObject("DaoJ1imageComboBox1.SelectedItem");
        this.DaoJ1imageComboBox1.Size = new System.Drawing.Size(73, 97);
        this.DaoJ1imageComboBox1.TabIndex = 754;
        // 
        // groupBox1
        // 
        this.structuresExtender.SetAttributeName(this.groupBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
        this.groupBox1.Location = new System.Drawing.Point(9, 82);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(638, 10);
        this.groupBox1.TabIndex = 798;
        this.groupBox1.TabStop = false;
        // 
        // pictureBoxPI1
        // 
        this.structuresExtender.SetAttributeName(this.pictureBoxPI1, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBoxPI1, null);
        this.pictureBoxPI1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBoxPI1, null);
        this.pictureBoxPI1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBoxPI1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPI1.Image")));
        this.pictureBoxPI1.Location = new System.Drawing.Point(544, 373);
        this.pictureBoxPI1.Name = "pictureBoxPI1";
        this.pictureBoxPI1.Size = new System.Drawing.Size(107, 45);
        this.pictureBoxPI1.TabIndex = 349;
        this.pictureBoxPI1.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBoxPI1, "lanreto-优化详图工作-构筑美好生活");
        this.pictureBoxPI1.Click += new System.EventHandler(this.WWWClick);
        // 
        // textBoxD1
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD1, "D1");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD1, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD1, null);
        this.textBoxD1.Location = new System.Drawing.Point(155, 108);
        this.textBoxD1.Name = "textBoxD1";
        this.textBoxD1.Size = new System.Drawing.Size(45, 21);
        this.textBoxD1.TabIndex = 350;
        this.textBoxD1.Tag = "";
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
        this.checkBoxD1.Location = new System.Drawing.Point(135, 111);
        this.checkBoxD1.Name = "checkBoxD1";
        this.checkBoxD1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD1.TabIndex = 351;
        this.checkBoxD1.UseVisualStyleBackColor = true;
        // 
        // pictureBoxPI2
        // 
        this.structuresExtender.SetAttributeName(this.pictureBoxPI2, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBoxPI2, null);
        this.pictureBoxPI2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBoxPI2, null);
        this.pictureBoxPI2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBoxPI2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPI2.Image")));
        this.pictureBoxPI2.Location = new System.Drawing.Point(331, 102);
        this.pictureBoxPI2.Name = "pictureBoxPI2";
        this.pictureBoxPI2.Size = new System.Drawing.Size(197, 190);
        this.pictureBoxPI2.TabIndex = 349;
        this.pictureBoxPI2.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBoxPI2, "lanreto-优化详图工作-构筑美好生活");
        this.pictureBoxPI2.Click += new System.EventHandler(this.WWWClick);
        // 
        // textBoxD3
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD3, "D3");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD3, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD3, null);
        this.textBoxD3.Location = new System.Drawing.Point(554, 144);
        this.textBoxD3.Name = "textBoxD3";
        this.textBoxD3.Size = new System.Drawing.Size(45, 21);
        this.textBoxD3.TabIndex = 352;
        this.textBoxD3.Tag = "";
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
        this.checkBoxD3.Location = new System.Drawing.Point(534, 147);
        this.checkBoxD3.Name = "checkBoxD3";
        this.checkBoxD3.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD3.TabIndex = 353;
        this.checkBoxD3.UseVisualStyleBackColor = true;
        // 
        // textBoxD2
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD2, "D2");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD2, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD2, null);
        this.textBoxD2.Location = new System.Drawing.Point(40, 178);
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
        this.checkBoxD2.Location = new System.Drawing.Point(20, 181);
        this.checkBoxD2.Name = "checkBoxD2";
        this.checkBoxD2.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD2.TabIndex = 355;
        this.toolTip1.SetToolTip(this.checkBoxD2, "小数变量2");
        this.checkBoxD2.UseVisualStyleBackColor = true;
        // 
        // textBoxN1
        // 
        this.structuresExtender.SetAttributeName(this.textBoxN1, "N1");
        this.structuresExtender.SetAttributeTypeName(this.textBoxN1, "Integer");
        this.structuresExtender.SetBindPropertyName(this.textBoxN1, null);
        this.textBoxN1.Location = new System.Drawing.Point(554, 176);
        this.textBoxN1.Name = "textBoxN1";
        this.textBoxN1.Size = new System.Drawing.Size(45, 21);
        this.textBoxN1.TabIndex = 356;
        this.textBoxN1.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxN1, "加劲板数量");
        // 
        // checkBoxN1
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxN1, "N1");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxN1, null);
        this.checkBoxN1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxN1, "Checked");
        this.checkBoxN1.Checked = true;
        this.checkBoxN1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxN1, true);
        this.checkBoxN1.Location = new System.Drawing.Point(534, 179);
        this.checkBoxN1.Name = "checkBoxN1";
        this.checkBoxN1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxN1.TabIndex = 357;
        this.toolTip1.SetToolTip(this.checkBoxN1, "加劲板数量");
        this.checkBoxN1.UseVisualStyleBackColor = true;
        // 
        // textBoxS1
        // 
        this.structuresExtender.SetAttributeName(this.textBoxS1, "S1");
        this.structuresExtender.SetAttributeTypeName(this.textBoxS1, "String");
        this.structuresExtender.SetBindPropertyName(this.textBoxS1, null);
        this.textBoxS1.Location = new System.Drawing.Point(554, 200);
        this.textBoxS1.Name = "textBoxS1";
        this.textBoxS1.Size = new System.Drawing.Size(80, 21);
        this.textBoxS1.TabIndex = 358;
        this.textBoxS1.Tag = "";
        this.toolTip1.SetToolTip(this.textBoxS1, "加劲板间距");
        // 
        // checkBoxS1
        // 
        this.structuresExtender.SetAttributeName(this.checkBoxS1, "S1");
        this.structuresExtender.SetAttributeTypeName(this.checkBoxS1, null);
        this.checkBoxS1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBoxS1, "Checked");
        this.checkBoxS1.Checked = true;
        this.checkBoxS1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBoxS1, true);
        this.checkBoxS1.Location = new System.Drawing.Point(534, 203);
        this.checkBoxS1.Name = "checkBoxS1";
        this.checkBoxS1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxS1.TabIndex = 359;
        this.toolTip1.SetToolTip(this.checkBoxS1, "加劲板间距");
        this.checkBoxS1.UseVisualStyleBackColor = true;
        // 
        // textBoxD4
        // 
        this.structuresExtender.SetAttributeName(this.textBoxD4, "D4");
        this.structuresExtender.SetAttributeTypeName(this.textBoxD4, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBoxD4, null);
        this.textBoxD4.Location = new System.Drawing.Point(554, 231);
        this.textBoxD4.Name = "textBoxD4";
        this.textBoxD4.Size = new System.Drawing.Size(45, 21);
        this.textBoxD4.TabIndex = 360;
        this.textBoxD4.Tag = "";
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
        this.checkBoxD4.Location = new System.Drawing.Point(534, 234);
        this.checkBoxD4.Name = "checkBoxD4";
        this.checkBoxD4.Size = new System.Drawing.Size(15, 14);
        this.checkBoxD4.TabIndex = 361;
        this.checkBoxD4.UseVisualStyleBackColor = true;
        // 
        // ComboBoxXL1
        // 
        this.structuresExtender.SetAttributeName(this.ComboBoxXL1, "XL1");
        this.structuresExtender.SetAttributeTypeName(this.ComboBoxXL1, "Integer");
        this.structuresExtender.SetBindPropertyName(this.ComboBoxXL1, "SelectedIndex");
        this.ComboBoxXL1.FormattingEnabled = true;
        this.ComboBoxXL1.Items.AddRange(new object[] {
                                                    "顶部",
                                                    "底部"});
        this.ComboBoxXL1.Location = new System.Drawing.Point(116, 321);
        this.ComboBoxXL1.Name = "ComboBoxXL1";
        this.ComboBoxXL1.Size = new System.Drawing.Size(60, 20);
        this.ComboBoxXL1.TabIndex = 362;
        this.ComboBoxXL1.Tag = "";
        this.ComboBoxXL1.Text = "顶部";
        this.toolTip1.SetToolTip(this.ComboBoxXL1, "支座板位置");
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
        this.checkBoxXL1.Location = new System.Drawing.Point(20, 323);
        this.checkBoxXL1.Name = "checkBoxXL1";
        this.checkBoxXL1.Size = new System.Drawing.Size(96, 16);
        this.checkBoxXL1.TabIndex = 363;
        this.checkBoxXL1.Text = "座板位置选择";
        this.toolTip1.SetToolTip(this.checkBoxXL1, "支座板位置");
        this.checkBoxXL1.UseVisualStyleBackColor = true;
        // 
        // DaoJ1groupBox1
        // 
        this.structuresExtender.SetAttributeName(this.DaoJ1groupBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.DaoJ1groupBox1, null);
        this.structuresExtender.SetBindPropertyName(this.DaoJ1groupBox1, null);
        this.DaoJ1groupBox1.Controls.Add(this.DaoJ1textBox1);
        this.DaoJ1groupBox1.Controls.Add(this.DaoJ1checkBox1);
        this.DaoJ1groupBox1.Controls.Add(this.DaoJ1checkBox2);
        this.DaoJ1groupBox1.Location = new System.Drawing.Point(327, 298);
        this.DaoJ1groupBox1.Name = "DaoJ1groupBox1";
        this.DaoJ1groupBox1.Size = new System.Drawing.Size(183, 142);
        this.DaoJ1groupBox1.TabIndex = 766;
        this.DaoJ1groupBox1.TabStop = false;
        // 
        // DaoJ1textBox1
        // 
        this.structuresExtender.SetAttributeName(this.DaoJ1textBox1, "DaoJ1_CD");
        this.structuresExtender.SetAttributeTypeName(this.DaoJ1textBox1, "Double");
        this.structuresExtender.SetBindPropertyName(this.DaoJ1textBox1, null);
        this.DaoJ1textBox1.Location = new System.Drawing.Point(34, 61);
        this.DaoJ1textBox1.Name = "DaoJ1textBox1";
        this.DaoJ1textBox1.Size = new System.Drawing.Size(45, 21);
        this.DaoJ1textBox1.TabIndex = 765;
        this.toolTip1.SetToolTip(this.DaoJ1textBox1, "倒角尺寸");
        // 
        // DaoJ1checkBox1
        // 
        this.structuresExtender.SetAttributeName(this.DaoJ1checkBox1, "DaoJ1_CD");
        this.structuresExtender.SetAttributeTypeName(this.DaoJ1checkBox1, null);
        this.DaoJ1checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.DaoJ1checkBox1, "Checked");
        this.DaoJ1checkBox1.Checked = true;
        this.DaoJ1checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.DaoJ1checkBox1, true);
        this.DaoJ1checkBox1.Location = new System.Drawing.Point(13, 64);
        this.DaoJ1checkBox1.Name = "DaoJ1checkBox1";
        this.DaoJ1checkBox1.Size = new System.Drawing.Size(15, 14);
        this.DaoJ1checkBox1.TabIndex = 764;
        this.DaoJ1checkBox1.UseVisualStyleBackColor = true;
        // 
        // DaoJ1checkBox2
        // 
        this.structuresExtender.SetAttributeName(this.DaoJ1checkBox2, "DaoJ1_LX");
        this.structuresExtender.SetAttributeTypeName(this.DaoJ1checkBox2, null);
        this.DaoJ1checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.DaoJ1checkBox2, "Checked");
        this.DaoJ1checkBox2.Checked = true;
        this.DaoJ1checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.DaoJ1checkBox2, true);
        this.DaoJ1checkBox2.Location = new System.Drawing.Point(83, 16);
        this.DaoJ1checkBox2.Name = "DaoJ1checkBox2";
        this.DaoJ1checkBox2.Size = new System.Drawing.Size(84, 16);
        this.DaoJ1checkBox2.TabIndex = 763;
        this.DaoJ1checkBox2.Text = "加劲板倒角";
        this.DaoJ1checkBox2.UseVisualStyleBackColor = true;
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
        this.B1label1.TabIndex = 767;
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
        this.B1label2.TabIndex = 768;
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
        this.B1label3.TabIndex = 769;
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
        this.B1label4.TabIndex = 770;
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
        this.B1textBox5.TabIndex = 774;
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
        this.B1textBox1.TabIndex = 775;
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
        this.B1checkBox1.Location = new System.Drawing.Point(8, 31);
        this.B1checkBox1.Name = "B1checkBox1";
        this.B1checkBox1.Size = new System.Drawing.Size(48, 16);
        this.B1checkBox1.TabIndex = 777;
        this.B1checkBox1.Text = "座板";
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
        this.B1textBox2.TabIndex = 778;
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
        this.B1checkBox2.TabIndex = 779;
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
        this.B1textBox3.TabIndex = 780;
        this.toolTip1.SetToolTip(this.B1textBox3, "输入零件的开始编号");
        // 
        // B1materialCatalog
        // 
        this.structuresExtender.SetAttributeName(this.B1materialCatalog, null);
        this.structuresExtender.SetAttributeTypeName(this.B1materialCatalog, null);
        this.B1materialCatalog.BackColor = System.Drawing.Color.Blue;
        this.structuresExtender.SetBindPropertyName(this.B1materialCatalog, null);
        this.B1materialCatalog.Location = new System.Drawing.Point(476, 28);
        this.B1materialCatalog.Name = "B1materialCatalog";
        this.B1materialCatalog.SelectedMaterial = "";
        this.B1materialCatalog.Size = new System.Drawing.Size(60, 20);
        this.B1materialCatalog.TabIndex = 781;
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
        this.B1textBox4.TabIndex = 782;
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
        this.B1checkBox3.TabIndex = 783;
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
        this.B1checkBox4.TabIndex = 784;
        this.B1checkBox4.UseVisualStyleBackColor = true;
        // 
        // B3textBox5
        // 
        this.structuresExtender.SetAttributeName(this.B3textBox5, "B3_Name");
        this.structuresExtender.SetAttributeTypeName(this.B3textBox5, "String");
        this.structuresExtender.SetBindPropertyName(this.B3textBox5, null);
        this.B3textBox5.Location = new System.Drawing.Point(564, 57);
        this.B3textBox5.Name = "B3textBox5";
        this.B3textBox5.Size = new System.Drawing.Size(82, 21);
        this.B3textBox5.TabIndex = 788;
        this.toolTip1.SetToolTip(this.B3textBox5, "输入零件的名称");
        // 
        // B3textBox1
        // 
        this.structuresExtender.SetAttributeName(this.B3textBox1, "B3_T");
        this.structuresExtender.SetAttributeTypeName(this.B3textBox1, "Double");
        this.structuresExtender.SetBindPropertyName(this.B3textBox1, null);
        this.B3textBox1.Location = new System.Drawing.Point(81, 57);
        this.B3textBox1.Name = "B3textBox1";
        this.B3textBox1.Size = new System.Drawing.Size(43, 21);
        this.B3textBox1.TabIndex = 789;
        this.toolTip1.SetToolTip(this.B3textBox1, "输入零件的厚度");
        // 
        // B3checkBox1
        // 
        this.structuresExtender.SetAttributeName(this.B3checkBox1, "B3_T");
        this.structuresExtender.SetAttributeTypeName(this.B3checkBox1, null);
        this.B3checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B3checkBox1, "Checked");
        this.B3checkBox1.Checked = true;
        this.B3checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B3checkBox1, true);
        this.B3checkBox1.Location = new System.Drawing.Point(8, 60);
        this.B3checkBox1.Name = "B3checkBox1";
        this.B3checkBox1.Size = new System.Drawing.Size(60, 16);
        this.B3checkBox1.TabIndex = 790;
        this.B3checkBox1.Text = "加劲板";
        this.B3checkBox1.UseVisualStyleBackColor = true;
        // 
        // B3textBox2
        // 
        this.structuresExtender.SetAttributeName(this.B3textBox2, "B3_PP");
        this.structuresExtender.SetAttributeTypeName(this.B3textBox2, "String");
        this.structuresExtender.SetBindPropertyName(this.B3textBox2, null);
        this.B3textBox2.Location = new System.Drawing.Point(272, 57);
        this.B3textBox2.Name = "B3textBox2";
        this.B3textBox2.Size = new System.Drawing.Size(44, 21);
        this.B3textBox2.TabIndex = 791;
        this.toolTip1.SetToolTip(this.B3textBox2, "输入零件的前缀，没有前缀时输入0");
        // 
        // B3checkBox2
        // 
        this.structuresExtender.SetAttributeName(this.B3checkBox2, "B3_PP");
        this.structuresExtender.SetAttributeTypeName(this.B3checkBox2, null);
        this.B3checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B3checkBox2, "Checked");
        this.B3checkBox2.Checked = true;
        this.B3checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B3checkBox2, true);
        this.B3checkBox2.Location = new System.Drawing.Point(251, 60);
        this.B3checkBox2.Name = "B3checkBox2";
        this.B3checkBox2.Size = new System.Drawing.Size(15, 14);
        this.B3checkBox2.TabIndex = 792;
        this.B3checkBox2.UseVisualStyleBackColor = true;
        // 
        // B3textBox3
        // 
        this.structuresExtender.SetAttributeName(this.B3textBox3, "B3_PS");
        this.structuresExtender.SetAttributeTypeName(this.B3textBox3, "Integer");
        this.structuresExtender.SetBindPropertyName(this.B3textBox3, null);
        this.B3textBox3.Location = new System.Drawing.Point(322, 57);
        this.B3textBox3.Name = "B3textBox3";
        this.B3textBox3.Size = new System.Drawing.Size(42, 21);
        this.B3textBox3.TabIndex = 793;
        this.toolTip1.SetToolTip(this.B3textBox3, "输入零件的开始编号");
        // 
        // B3materialCatalog
        // 
        this.structuresExtender.SetAttributeName(this.B3materialCatalog, null);
        this.structuresExtender.SetAttributeTypeName(this.B3materialCatalog, null);
        this.B3materialCatalog.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.B3materialCatalog, null);
        this.B3materialCatalog.Location = new System.Drawing.Point(476, 57);
        this.B3materialCatalog.Name = "B3materialCatalog";
        this.B3materialCatalog.SelectedMaterial = "";
        this.B3materialCatalog.Size = new System.Drawing.Size(52, 20);
        this.B3materialCatalog.TabIndex = 794;
        this.B3materialCatalog.SelectClicked += new System.EventHandler(this.B3materialCatalog_SelectClicked);
        this.B3materialCatalog.SelectionDone += new System.EventHandler(this.B3materialCatalog_SelectionDone);
        // 
        // B3textBox4
        // 
        this.structuresExtender.SetAttributeName(this.B3textBox4, "B3_M");
        this.structuresExtender.SetAttributeTypeName(this.B3textBox4, "String");
        this.structuresExtender.SetBindPropertyName(this.B3textBox4, null);
        this.B3textBox4.Location = new System.Drawing.Point(406, 57);
        this.B3textBox4.Name = "B3textBox4";
        this.B3textBox4.Size = new System.Drawing.Size(64, 21);
        this.B3textBox4.TabIndex = 795;
        this.toolTip1.SetToolTip(this.B3textBox4, "输入零件的材质");
        // 
        // B3checkBox3
        // 
        this.structuresExtender.SetAttributeName(this.B3checkBox3, "B3_M");
        this.structuresExtender.SetAttributeTypeName(this.B3checkBox3, null);
        this.B3checkBox3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B3checkBox3, "Checked");
        this.B3checkBox3.Checked = true;
        this.B3checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B3checkBox3, true);
        this.B3checkBox3.Location = new System.Drawing.Point(385, 60);
        this.B3checkBox3.Name = "B3checkBox3";
        this.B3checkBox3.Size = new System.Drawing.Size(15, 14);
        this.B3checkBox3.TabIndex = 796;
        this.B3checkBox3.UseVisualStyleBackColor = true;
        // 
        // B3checkBox4
        // 
        this.structuresExtender.SetAttributeName(this.B3checkBox4, "B3_Name");
        this.structuresExtender.SetAttributeTypeName(this.B3checkBox4, null);
        this.B3checkBox4.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.B3checkBox4, "Checked");
        this.B3checkBox4.Checked = true;
        this.B3checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.B3checkBox4, true);
        this.B3checkBox4.Location = new System.Drawing.Point(544, 60);
        this.B3checkBox4.Name = "B3checkBox4";
        this.B3checkBox4.Size = new System.Drawing.Size(15, 14);
        this.B3checkBox4.TabIndex = 797;
        this.B3checkBox4.UseVisualStyleBackColor = true;
        // 
        // pictureBoxPI3
        // 
        this.structuresExtender.SetAttributeName(this.pictureBoxPI3, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBoxPI3, null);
        this.pictureBoxPI3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.structuresExtender.SetBindPropertyName(this.pictureBoxPI3, null);
        this.pictureBoxPI3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBoxPI3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPI3.Image")));
        this.pictureBoxPI3.Location = new System.Drawing.Point(81, 115);
        this.pictureBoxPI3.Name = "pictureBoxPI3";
        this.pictureBoxPI3.Size = new System.Drawing.Size(169, 176);
        this.pictureBoxPI3.TabIndex = 349;
        this.pictureBoxPI3.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBoxPI3, "lanreto-优化详图工作-构筑美好生活");
        this.pictureBoxPI3.Click += new System.EventHandler(this.WWWClick);
        // 
        // button5
        // 
        this.structuresExtender.SetAttributeName(this.button5, null);
        this.structuresExtender.SetAttributeTypeName(this.button5, null);
        this.button5.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.button5, null);
        this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button5.ForeColor = System.Drawing.Color.White;
        this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button5.Location = new System.Drawing.Point(99, 6);
        this.button5.Name = "button5";
        this.button5.Size = new System.Drawing.Size(123, 30);
        this.button5.TabIndex = 90;
        this.button5.Text = "修改相同节点";
        this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.button5, "修改模型中相同的节点");
        this.button5.UseVisualStyleBackColor = false;
        this.button5.Click += new System.EventHandler(this.button1_Click);
        // 
        // tableLayoutPanel1
        // 
        this.structuresExtender.SetAttributeName(this.tableLayoutPanel1, null);
        this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel1, null);
        this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel1, null);
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.saveLoad1, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 4;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(694, 616);
        this.tableLayoutPanel1.TabIndex = 19;
        // 
        // panel2
        // 
        this.structuresExtender.SetAttributeName(this.panel2, null);
        this.structuresExtender.SetAttributeTypeName(this.panel2, null);
        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.structuresExtender.SetBindPropertyName(this.panel2, null);
        this.panel2.Controls.Add(this.button5);
        this.panel2.Controls.Add(this.checkBox69);
        this.panel2.Controls.Add(this.button3);
        this.panel2.Controls.Add(this.button4);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(3, 569);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(688, 44);
        this.panel2.TabIndex = 37;
        // 
        // checkBox69
        // 
        this.structuresExtender.SetAttributeName(this.checkBox69, null);
        this.structuresExtender.SetAttributeTypeName(this.checkBox69, null);
        this.checkBox69.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox69, null);
        this.checkBox69.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox69.Location = new System.Drawing.Point(456, 14);
        this.checkBox69.Name = "checkBox69";
        this.checkBox69.Size = new System.Drawing.Size(54, 18);
        this.checkBox69.TabIndex = 89;
        this.checkBox69.Text = "全选";
        this.checkBox69.UseVisualStyleBackColor = true;
        this.checkBox69.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_OnOffClicked);
        // 
        // button3
        // 
        this.structuresExtender.SetAttributeName(this.button3, null);
        this.structuresExtender.SetAttributeTypeName(this.button3, null);
        this.button3.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.button3, null);
        this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button3.ForeColor = System.Drawing.Color.White;
        this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button3.Location = new System.Drawing.Point(337, 7);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(109, 30);
        this.button3.TabIndex = 87;
        this.button3.Text = "获 取";
        this.button3.UseVisualStyleBackColor = false;
        this.button3.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_GetClicked);
        // 
        // button4
        // 
        this.structuresExtender.SetAttributeName(this.button4, null);
        this.structuresExtender.SetAttributeTypeName(this.button4, null);
        this.button4.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.button4, null);
        this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button4.ForeColor = System.Drawing.Color.White;
        this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button4.Location = new System.Drawing.Point(560, 7);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(109, 30);
        this.button4.TabIndex = 88;
        this.button4.Text = "修 改";
        this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button4.UseVisualStyleBackColor = false;
        this.button4.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_ModifyClicked);
        // 
        // panel1
        // 
        this.structuresExtender.SetAttributeName(this.panel1, null);
        this.structuresExtender.SetAttributeTypeName(this.panel1, null);
        this.panel1.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.panel1, null);
        this.panel1.Controls.Add(this.button12);
        this.panel1.Controls.Add(this.button14);
        this.panel1.Controls.Add(this.label42);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(3, 3);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(688, 34);
        this.panel1.TabIndex = 35;
        this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
        this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
        // 
        // button12
        // 
        this.structuresExtender.SetAttributeName(this.button12, null);
        this.structuresExtender.SetAttributeTypeName(this.button12, null);
        this.button12.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.button12, null);
        this.button12.Dock = System.Windows.Forms.DockStyle.Right;
        this.button12.FlatAppearance.BorderColor = System.Drawing.Color.Black;
        this.button12.FlatAppearance.BorderSize = 0;
        this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button12.ForeColor = System.Drawing.Color.Transparent;
        this.button12.Image = ((System.Drawing.Image)(resources.GetObject("button12.Image")));
        this.button12.Location = new System.Drawing.Point(630, 0);
        this.button12.Name = "button12";
        this.button12.Size = new System.Drawing.Size(29, 34);
        this.button12.TabIndex = 41;
        this.button12.UseVisualStyleBackColor = false;
        this.button12.Click += new System.EventHandler(this.button12_Click);
        // 
        // button14
        // 
        this.structuresExtender.SetAttributeName(this.button14, null);
        this.structuresExtender.SetAttributeTypeName(this.button14, null);
        this.button14.BackColor = System.Drawing.Color.SteelBlue;
        this.structuresExtender.SetBindPropertyName(this.button14, null);
        this.button14.Dock = System.Windows.Forms.DockStyle.Right;
        this.button14.FlatAppearance.BorderColor = System.Drawing.Color.Black;
        this.button14.FlatAppearance.BorderSize = 0;
        this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button14.ForeColor = System.Drawing.Color.Transparent;
        this.button14.Image = ((System.Drawing.Image)(resources.GetObject("button14.Image")));
        this.button14.Location = new System.Drawing.Point(659, 0);
        this.button14.Name = "button14";
        this.button14.Size = new System.Drawing.Size(29, 34);
        this.button14.TabIndex = 42;
        this.button14.UseVisualStyleBackColor = false;
        this.button14.Click += new System.EventHandler(this.okApplyModifyGetOnOffCancel1_CancelClicked);
        // 
        // label42
        // 
        this.structuresExtender.SetAttributeName(this.label42, null);
        this.structuresExtender.SetAttributeTypeName(this.label42, null);
        this.label42.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label42, null);
        this.label42.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label42.ForeColor = System.Drawing.Color.White;
        this.label42.Location = new System.Drawing.Point(5, 10);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(256, 16);
        this.label42.TabIndex = 3;
        this.label42.Text = "优构2022-H型钢支座板（编号216）";
        this.label42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
        this.label42.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
        // 
        // saveLoad1
        // 
        this.structuresExtender.SetAttributeName(this.saveLoad1, null);
        this.structuresExtender.SetAttributeTypeName(this.saveLoad1, null);
        this.saveLoad1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.structuresExtender.SetBindPropertyName(this.saveLoad1, null);
        this.saveLoad1.Dock = System.Windows.Forms.DockStyle.Top;
        this.saveLoad1.Location = new System.Drawing.Point(5, 45);
        this.saveLoad1.Margin = new System.Windows.Forms.Padding(5);
        this.saveLoad1.Name = "saveLoad1";
        this.saveLoad1.SaveAsText = "";
        this.saveLoad1.Size = new System.Drawing.Size(684, 35);
        this.saveLoad1.TabIndex = 39;
        // 
        // AB216
        // 
        this.structuresExtender.SetAttributeName(this, null);
        this.structuresExtender.SetAttributeTypeName(this, null);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this, null);
        this.ClientSize = new System.Drawing.Size(694, 616);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MinimumSize = new System.Drawing.Size(694, 611);
        this.Name = "AB216";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "优构2022-H型钢支座板（编号216）";
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI2)).EndInit();
        this.DaoJ1groupBox1.ResumeLayout(false);
        this.DaoJ1groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPI3)).EndInit();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox textBoxD1;
    private System.Windows.Forms.CheckBox checkBoxD1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.CheckBox checkBox69;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button button12;
    private System.Windows.Forms.Button button14;
    private System.Windows.Forms.Label label42;
    private Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Label B1label1;
    private System.Windows.Forms.Label B1label2;
    private System.Windows.Forms.Label B1label3;
    private System.Windows.Forms.Label B1label4;
    private System.Windows.Forms.TextBox B1textBox5;
    private System.Windows.Forms.TextBox B1textBox1;
    private System.Windows.Forms.CheckBox B1checkBox1;
    private System.Windows.Forms.TextBox B1textBox2;
    private System.Windows.Forms.CheckBox B1checkBox2;
    private System.Windows.Forms.TextBox B1textBox3;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog B1materialCatalog;
    private System.Windows.Forms.TextBox B1textBox4;
    private System.Windows.Forms.CheckBox B1checkBox3;
    private System.Windows.Forms.CheckBox B1checkBox4;
    private System.Windows.Forms.TextBox B3textBox5;
    private System.Windows.Forms.TextBox B3textBox1;
    private System.Windows.Forms.CheckBox B3checkBox1;
    private System.Windows.Forms.TextBox B3textBox2;
    private System.Windows.Forms.CheckBox B3checkBox2;
    private System.Windows.Forms.TextBox B3textBox3;
    private Tekla.Structures.Dialog.UIControls.MaterialCatalog B3materialCatalog;
    private System.Windows.Forms.TextBox B3textBox4;
    private System.Windows.Forms.CheckBox B3checkBox3;
    private System.Windows.Forms.CheckBox B3checkBox4;
    private System.Windows.Forms.PictureBox pictureBoxPI1;
    private System.Windows.Forms.PictureBox pictureBoxPI2;
    private System.Windows.Forms.PictureBox pictureBoxPI3;
    private System.Windows.Forms.TextBox textBoxD3;
    private System.Windows.Forms.CheckBox checkBoxD3;
    private System.Windows.Forms.TextBox textBoxD2;
    private System.Windows.Forms.CheckBox checkBoxD2;
    private System.Windows.Forms.TextBox textBoxN1;
    private System.Windows.Forms.CheckBox checkBoxN1;
    private System.Windows.Forms.TextBox textBoxS1;
    private System.Windows.Forms.CheckBox checkBoxS1;
    private System.Windows.Forms.TextBox textBoxD4;
    private System.Windows.Forms.CheckBox checkBoxD4;
    private System.Windows.Forms.ComboBox ComboBoxXL1;
    private System.Windows.Forms.CheckBox checkBoxXL1;
    private System.Windows.Forms.TextBox DaoJ1textBox1;
    private System.Windows.Forms.CheckBox DaoJ1checkBox1;
    private System.Windows.Forms.CheckBox DaoJ1checkBox2;
    private System.Windows.Forms.GroupBox DaoJ1groupBox1;
    private Tekla.Structures.Dialog.UIControls.ImageComboBox DaoJ1imageComboBox1;
    /// <summary>
    /// Holds toolTip1.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Seeds the catalog with the typed material, so the picker opens on the current value.
    /// </summary>
    private void B1materialCatalog_SelectClicked(object sender, System.EventArgs e)
    {
        //将B1textBox4中的材质 赋值到 B1materialCatalog 中
        B1materialCatalog.SelectedMaterial = B1textBox4.Text;
    }
    /// <summary>
    /// Copies a B1 selection into both the B1 and B3 material text boxes and sets both attribute
    /// values. A B3 selection, by contrast, changes only B3.
    /// </summary>
    private void B1materialCatalog_SelectionDone(object sender, System.EventArgs e)
    {
        B1textBox4.Text = (string)B1materialCatalog.SelectedMaterial;
        SetAttributeValue(B1textBox4, B1materialCatalog.SelectedMaterial);

        B3textBox4.Text = (string)B1materialCatalog.SelectedMaterial;
        SetAttributeValue(B3textBox4, B1materialCatalog.SelectedMaterial);

    }

    private void B3materialCatalog_SelectClicked(object sender, System.EventArgs e)
    {
        //将B3textBox4中的材质 赋值到 B3materialCatalog 中
        B3materialCatalog.SelectedMaterial = B3textBox4.Text;
    }

    private void B3materialCatalog_SelectionDone(object sender, System.EventArgs e)
    {
        B3textBox4.Text = (string)B3materialCatalog.SelectedMaterial;
        SetAttributeValue(B3textBox4, B3materialCatalog.SelectedMaterial);
    }

    /// <summary>
    /// Wired to button5. Unlike the Modify button, it saves no values and catches no exceptions.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        ChuangkouCaoZuo.SelectSameXB();
        Modify();
    }
    /// <summary>
    /// Set in MouseDown and read in MouseMove. Both are valid only while the left button stays
    /// down.
    /// </summary>
    private Point Postion0;  //初始窗口偏移位置
    private Point mouseOff;  //记录鼠标（Pos对象）
    /// <summary>
    /// Records where the pointer grabbed the panel or label, and where the form was at that moment.
    /// </summary>
    private void panel1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            mouseOff = new Point(e.Location.X, e.Location.Y);
            Postion0 = new Point(Location.X, Location.Y);
        }
    }

    /// <summary>
    /// e.X and e.Y are relative to the control, which moves with the form, so each move adds only
    /// the offset from the grab point. For example, if the grab point is (10,5) and the form is at
    /// (100,100), a move to (14,7) puts the form at (104,102), and the pointer is back at (10,5)
    /// relative to the control.
    /// </summary>
    private void panel1_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            Postion0.Offset(e.X - mouseOff.X, e.Y - mouseOff.Y);
            Location = Postion0;
        }
    }

    /// <summary>
    /// Each axis is recentred independently, and only if the form sticks out of the virtual screen
    /// on that axis. For example, with a 1920-wide virtual screen and a 694-wide form, Left becomes
    /// 960 - 347 = 613.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        Rectangle rect = SystemInformation.VirtualScreen;

        //程序启动时，将窗体放在屏幕中央
        bool withInScreen = this.Left >= rect.Left && this.Right <= rect.Right;
        if (!withInScreen)
        {
            this.Left = (rect.Width / 2) - (this.Width / 2);
        }

        withInScreen = this.Top >= rect.Top && this.Bottom <= rect.Bottom;
        if (!withInScreen)
        {
            this.Top = (rect.Height / 2) - (this.Height / 2);
        }
    }
    /// <summary>
    /// Wired to button12 in the title panel, which stands in for the missing minimize box.
    /// </summary>
    private void button12_Click(object sender, EventArgs e)
    {
        WindowState =FormWindowState.Minimized;
    }
}
