/*
 * Lays out the dialog controls for two stiffener tab pages and ties each input to a plugin
 * attribute name through structuresExtender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Plugins;
using Tekla.Structures.Dialog;
using Line6 = Tekla.Structures.Geometry3d.Line;
using Offset6 = Tekla.Structures.Geometry3d.Line;
using Point6 = Tekla.Structures.Geometry3d.Point;
using Vector6 = Tekla.Structures.Geometry3d.Vector;
using ModelObject8 = Tekla.Structures.Model.ModelObject;

public partial class WELLARIX : PluginFormBase
{
    /// <summary>
    /// Each input shares its attribute name with a filter checkbox bound to Checked. Combo boxes
    /// save SelectedIndex, so reordering their items changes the stored integer.
    /// </summary>
    private void InitializeComponentPart2()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELLARIX));
        this.structuresExtender.SetBindPropertyName(this.textBox1, null);
        this.textBox1.Location = new System.Drawing.Point(130, 178);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(96, 21);
        this.textBox1.TabIndex = 143;
        this.structuresExtender.SetAttributeName(this.checkBox3, "ZH2");
        this.structuresExtender.SetAttributeTypeName(this.checkBox3, null);
        this.checkBox3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox3, "Checked");
        this.checkBox3.Checked = true;
        this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox3, true);
        this.checkBox3.Location = new System.Drawing.Point(15, 209);
        this.checkBox3.Name = "checkBox3";
        this.checkBox3.Size = new System.Drawing.Size(96, 16);
        this.checkBox3.TabIndex = 140;
        this.checkBox3.Text = "腹板切割间隙";
        this.checkBox3.UseVisualStyleBackColor = true;
        this.structuresExtender.SetAttributeName(this.checkBox1, "ZH1");
        this.structuresExtender.SetAttributeTypeName(this.checkBox1, null);
        this.checkBox1.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox1, "Checked");
        this.checkBox1.Checked = true;
        this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox1, true);
        this.checkBox1.Location = new System.Drawing.Point(15, 180);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(96, 16);
        this.checkBox1.TabIndex = 139;
        this.checkBox1.Text = "翼缘切割间隙";
        this.checkBox1.UseVisualStyleBackColor = true;
        this.structuresExtender.SetAttributeName(this.comboBox4, "ZH39");
        this.structuresExtender.SetAttributeTypeName(this.comboBox4, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox4, "SelectedIndex");
        this.comboBox4.FormattingEnabled = true;
        this.comboBox4.Items.AddRange(new object[] {
            "铰接",
            "钢接"});
        this.comboBox4.Location = new System.Drawing.Point(130, 118);
        this.comboBox4.Name = "comboBox4";
        this.comboBox4.Size = new System.Drawing.Size(96, 20);
        this.comboBox4.TabIndex = 110;
        this.comboBox4.Text = "钢接";
        this.structuresExtender.SetAttributeName(this.checkBox2, "ZH39");
        this.structuresExtender.SetAttributeTypeName(this.checkBox2, null);
        this.checkBox2.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox2, "Checked");
        this.checkBox2.Checked = true;
        this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox2, true);
        this.checkBox2.Location = new System.Drawing.Point(15, 119);
        this.checkBox2.Name = "checkBox2";
        this.checkBox2.Size = new System.Drawing.Size(108, 16);
        this.checkBox2.TabIndex = 108;
        this.checkBox2.Text = "梁柱钢接或铰接";
        this.checkBox2.UseVisualStyleBackColor = true;
        this.structuresExtender.SetAttributeName(this.pictureBox10, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox10, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox10, null);
        this.pictureBox10.Image = global::ClassLibrary6.Properties.Resources.柱顶板;
        this.pictureBox10.Location = new System.Drawing.Point(247, 112);
        this.pictureBox10.Name = "pictureBox10";
        this.pictureBox10.Size = new System.Drawing.Size(220, 320);
        this.pictureBox10.TabIndex = 256;
        this.pictureBox10.TabStop = false;
        this.structuresExtender.SetAttributeName(this.tabPage2, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
        this.tabPage2.Controls.Add(this.textBox95);
        this.tabPage2.Controls.Add(this.checkBox69);
        this.tabPage2.Controls.Add(this.textBox94);
        this.tabPage2.Controls.Add(this.checkBox68);
        this.tabPage2.Controls.Add(this.textBox93);
        this.tabPage2.Controls.Add(this.checkBox67);
        this.tabPage2.Controls.Add(this.comboBox5);
        this.tabPage2.Controls.Add(this.checkBox66);
        this.tabPage2.Controls.Add(this.label10);
        this.tabPage2.Controls.Add(this.label11);
        this.tabPage2.Controls.Add(this.label12);
        this.tabPage2.Controls.Add(this.label13);
        this.tabPage2.Controls.Add(this.groupBox16);
        this.tabPage2.Controls.Add(this.pictureBox9);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(680, 444);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "H-加劲板";
        // 
        // textBox95
        // 
        this.structuresExtender.SetAttributeName(this.textBox95, "ZH9");
        this.structuresExtender.SetAttributeTypeName(this.textBox95, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox95, null);
        this.textBox95.Location = new System.Drawing.Point(296, 270);
        this.textBox95.Name = "textBox95";
        this.textBox95.Size = new System.Drawing.Size(50, 21);
        this.textBox95.TabIndex = 245;
        // 
        // checkBox69
        // 
        this.structuresExtender.SetAttributeName(this.checkBox69, "ZH9");
        this.structuresExtender.SetAttributeTypeName(this.checkBox69, null);
        this.checkBox69.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox69, "Checked");
        this.checkBox69.Checked = true;
        this.checkBox69.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox69, true);
        this.checkBox69.Location = new System.Drawing.Point(276, 273);
        this.checkBox69.Name = "checkBox69";
        this.checkBox69.Size = new System.Drawing.Size(15, 14);
        this.checkBox69.TabIndex = 244;
        this.checkBox69.UseVisualStyleBackColor = true;
        // 
        // textBox94
        // 
        this.structuresExtender.SetAttributeName(this.textBox94, "ZH8");
        this.structuresExtender.SetAttributeTypeName(this.textBox94, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox94, null);
        this.textBox94.Location = new System.Drawing.Point(222, 230);
        this.textBox94.Name = "textBox94";
        this.textBox94.Size = new System.Drawing.Size(50, 21);
        this.textBox94.TabIndex = 243;
        // 
        // checkBox68
        // 
        this.structuresExtender.SetAttributeName(this.checkBox68, "ZH8");
        this.structuresExtender.SetAttributeTypeName(this.checkBox68, null);
        this.checkBox68.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox68, "Checked");
        this.checkBox68.Checked = true;
        this.checkBox68.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox68, true);
        this.checkBox68.Location = new System.Drawing.Point(202, 233);
        this.checkBox68.Name = "checkBox68";
        this.checkBox68.Size = new System.Drawing.Size(15, 14);
        this.checkBox68.TabIndex = 242;
        this.checkBox68.UseVisualStyleBackColor = true;
        // 
        // textBox93
        // 
        this.structuresExtender.SetAttributeName(this.textBox93, "ZH10");
        this.structuresExtender.SetAttributeTypeName(this.textBox93, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox93, null);
        this.textBox93.Location = new System.Drawing.Point(490, 318);
        this.textBox93.Name = "textBox93";
        this.textBox93.Size = new System.Drawing.Size(56, 21);
        this.textBox93.TabIndex = 128;
        // 
        // checkBox67
        // 
        this.structuresExtender.SetAttributeName(this.checkBox67, "ZH10");
        this.structuresExtender.SetAttributeTypeName(this.checkBox67, null);
        this.checkBox67.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox67, "Checked");
        this.checkBox67.Checked = true;
        this.checkBox67.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox67, true);
        this.checkBox67.Location = new System.Drawing.Point(415, 320);
        this.checkBox67.Name = "checkBox67";
        this.checkBox67.Size = new System.Drawing.Size(72, 16);
        this.checkBox67.TabIndex = 239;
        this.checkBox67.Text = "倒角尺寸";
        this.checkBox67.UseVisualStyleBackColor = true;
        // 
        // comboBox5
        // 
        this.structuresExtender.SetAttributeName(this.comboBox5, "ZH10A");
        this.structuresExtender.SetAttributeTypeName(this.comboBox5, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox5, "SelectedIndex");
        this.comboBox5.FormattingEnabled = true;
        this.comboBox5.Items.AddRange(new object[] {
            "无",
            "直线",
            "弧"});
        this.comboBox5.Location = new System.Drawing.Point(489, 292);
        this.comboBox5.Name = "comboBox5";
        this.comboBox5.Size = new System.Drawing.Size(56, 20);
        this.comboBox5.TabIndex = 238;
        this.comboBox5.Text = "直线";
        // 
        // checkBox66
        // 
        this.structuresExtender.SetAttributeName(this.checkBox66, "ZH10A");
        this.structuresExtender.SetAttributeTypeName(this.checkBox66, null);
        this.checkBox66.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox66, "Checked");
        this.checkBox66.Checked = true;
        this.checkBox66.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox66, true);
        this.checkBox66.Location = new System.Drawing.Point(415, 270);
        this.checkBox66.Name = "checkBox66";
        this.checkBox66.Size = new System.Drawing.Size(108, 16);
        this.checkBox66.TabIndex = 237;
        this.checkBox66.Text = "加劲板倒角类型";
        this.checkBox66.UseVisualStyleBackColor = true;
        // 
        // label10
        // 
        this.structuresExtender.SetAttributeName(this.label10, null);
        this.structuresExtender.SetAttributeTypeName(this.label10, null);
        this.label10.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label10, null);
        this.label10.Location = new System.Drawing.Point(85, 16);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(113, 12);
        this.label10.TabIndex = 188;
        this.label10.Text = "t      b         h";
        // 
        // label11
        // 
        this.structuresExtender.SetAttributeName(this.label11, null);
        this.structuresExtender.SetAttributeTypeName(this.label11, null);
        this.label11.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label11, null);
        this.label11.Location = new System.Drawing.Point(277, 16);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(53, 12);
        this.label11.TabIndex = 189;
        this.label11.Text = "零件编号";
        // 
        // label12
        // 
        this.structuresExtender.SetAttributeName(this.label12, null);
        this.structuresExtender.SetAttributeTypeName(this.label12, null);
        this.label12.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label12, null);
        this.label12.Location = new System.Drawing.Point(412, 16);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(29, 12);
        this.label12.TabIndex = 190;
        this.label12.Text = "材料";
        // 
        // label13
        // 
        this.structuresExtender.SetAttributeName(this.label13, null);
        this.structuresExtender.SetAttributeTypeName(this.label13, null);
        this.label13.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label13, null);
        this.label13.Location = new System.Drawing.Point(571, 16);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(29, 12);
        this.label13.TabIndex = 191;
        this.label13.Text = "名称";
        // 
        // groupBox16
        // 
        this.structuresExtender.SetAttributeName(this.groupBox16, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox16, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox16, null);
        this.groupBox16.Controls.Add(this.textBox30);
        this.groupBox16.Controls.Add(this.checkBox5);
        this.groupBox16.Controls.Add(this.checkBox6);
        this.groupBox16.Controls.Add(this.textBox31);
        this.groupBox16.Controls.Add(this.materialCatalog4);
        this.groupBox16.Controls.Add(this.textBox32);
        this.groupBox16.Controls.Add(this.checkBox21);
        this.groupBox16.Controls.Add(this.textBox33);
        this.groupBox16.Controls.Add(this.checkBox34);
        this.groupBox16.Controls.Add(this.textBox35);
        this.groupBox16.Controls.Add(this.textBox62);
        this.groupBox16.Controls.Add(this.checkBox30);
        this.groupBox16.Controls.Add(this.checkBox31);
        this.groupBox16.Controls.Add(this.textBox63);
        this.groupBox16.Controls.Add(this.materialCatalog7);
        this.groupBox16.Controls.Add(this.textBox64);
        this.groupBox16.Controls.Add(this.checkBox32);
        this.groupBox16.Controls.Add(this.textBox65);
        this.groupBox16.Controls.Add(this.checkBox33);
        this.groupBox16.Controls.Add(this.textBox67);
        this.groupBox16.Controls.Add(this.checkBox26);
        this.groupBox16.Controls.Add(this.textBox55);
        this.groupBox16.Controls.Add(this.checkBox27);
        this.groupBox16.Controls.Add(this.textBox56);
        this.groupBox16.Controls.Add(this.materialCatalog6);
        this.groupBox16.Controls.Add(this.textBox57);
        this.groupBox16.Controls.Add(this.checkBox28);
        this.groupBox16.Controls.Add(this.textBox58);
        this.groupBox16.Controls.Add(this.checkBox29);
        this.groupBox16.Controls.Add(this.textBox60);
        this.groupBox16.Controls.Add(this.checkBox22);
        this.groupBox16.Controls.Add(this.textBox48);
        this.groupBox16.Controls.Add(this.checkBox23);
        this.groupBox16.Controls.Add(this.textBox49);
        this.groupBox16.Controls.Add(this.materialCatalog5);
        this.groupBox16.Controls.Add(this.textBox50);
        this.groupBox16.Controls.Add(this.checkBox24);
        this.groupBox16.Controls.Add(this.textBox51);
        this.groupBox16.Controls.Add(this.checkBox25);
        this.groupBox16.Controls.Add(this.textBox53);
        this.groupBox16.Location = new System.Drawing.Point(6, 30);
        this.groupBox16.Name = "groupBox16";
        this.groupBox16.Size = new System.Drawing.Size(652, 136);
        this.groupBox16.TabIndex = 128;
        this.groupBox16.TabStop = false;
        this.groupBox16.Text = "H截面柱";
        // 
        // textBox30
        // 
        this.structuresExtender.SetAttributeName(this.textBox30, "Plate5Name");
        this.structuresExtender.SetAttributeTypeName(this.textBox30, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox30, null);
        this.textBox30.Location = new System.Drawing.Point(564, 100);
        this.textBox30.Name = "textBox30";
        this.textBox30.Size = new System.Drawing.Size(82, 21);
        this.textBox30.TabIndex = 150;
        // 
        // checkBox5
        // 
        this.structuresExtender.SetAttributeName(this.checkBox5, "Plate5Name");
        this.structuresExtender.SetAttributeTypeName(this.checkBox5, null);
        this.checkBox5.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox5, "Checked");
        this.checkBox5.Checked = true;
        this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox5, true);
        this.checkBox5.Location = new System.Drawing.Point(544, 102);
        this.checkBox5.Name = "checkBox5";
        this.checkBox5.Size = new System.Drawing.Size(15, 14);
        this.checkBox5.TabIndex = 151;
        this.checkBox5.UseVisualStyleBackColor = true;
        // 
        // checkBox6
        // 
        this.structuresExtender.SetAttributeName(this.checkBox6, "Plate5Mat");
        this.structuresExtender.SetAttributeTypeName(this.checkBox6, null);
        this.checkBox6.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox6, "Checked");
        this.checkBox6.Checked = true;
        this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox6, true);
        this.checkBox6.Location = new System.Drawing.Point(385, 103);
        this.checkBox6.Name = "checkBox6";
        this.checkBox6.Size = new System.Drawing.Size(15, 14);
        this.checkBox6.TabIndex = 149;
        this.checkBox6.UseVisualStyleBackColor = true;
        // 
        // textBox31
        // 
        this.structuresExtender.SetAttributeName(this.textBox31, "Plate5Mat");
        this.structuresExtender.SetAttributeTypeName(this.textBox31, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox31, null);
        this.textBox31.Location = new System.Drawing.Point(406, 100);
        this.textBox31.Name = "textBox31";
        this.textBox31.Size = new System.Drawing.Size(64, 21);
        this.textBox31.TabIndex = 148;
        // 
        // materialCatalog4
        // 
        this.structuresExtender.SetAttributeName(this.materialCatalog4, null);
        this.structuresExtender.SetAttributeTypeName(this.materialCatalog4, null);
        this.materialCatalog4.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.materialCatalog4, null);
        this.materialCatalog4.Location = new System.Drawing.Point(476, 101);
        this.materialCatalog4.Name = "materialCatalog4";
        this.materialCatalog4.SelectedMaterial = "";
        this.materialCatalog4.Size = new System.Drawing.Size(52, 18);
        this.materialCatalog4.TabIndex = 147;
        this.materialCatalog4.SelectClicked += new System.EventHandler(this.materialCatalog4_SelectClicked);
        this.materialCatalog4.SelectionDone += new System.EventHandler(this.materialCatalog4_SelectionDone);
        // 
        // textBox32
        // 
        this.structuresExtender.SetAttributeName(this.textBox32, "Plate5PartSta");
        this.structuresExtender.SetAttributeTypeName(this.textBox32, "Integer");
        this.structuresExtender.SetBindPropertyName(this.textBox32, null);
        this.textBox32.Location = new System.Drawing.Point(322, 100);
        this.textBox32.Name = "textBox32";
        this.textBox32.Size = new System.Drawing.Size(42, 21);
        this.textBox32.TabIndex = 146;
        // 
        // checkBox21
        // 
        this.structuresExtender.SetAttributeName(this.checkBox21, "Plate5PartPre");
        this.structuresExtender.SetAttributeTypeName(this.checkBox21, null);
        this.checkBox21.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox21, "Checked");
        this.checkBox21.Checked = true;
        this.checkBox21.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox21, true);
        this.checkBox21.Location = new System.Drawing.Point(251, 102);
        this.checkBox21.Name = "checkBox21";
        this.checkBox21.Size = new System.Drawing.Size(15, 14);
        this.checkBox21.TabIndex = 145;
        this.checkBox21.UseVisualStyleBackColor = true;
        // 
        // textBox33
        // 
        this.structuresExtender.SetAttributeName(this.textBox33, "Plate5PartPre");
        this.structuresExtender.SetAttributeTypeName(this.textBox33, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox33, null);
        this.textBox33.Location = new System.Drawing.Point(272, 100);
        this.textBox33.Name = "textBox33";
        this.textBox33.Size = new System.Drawing.Size(44, 21);
        this.textBox33.TabIndex = 144;
        // 
        // checkBox34
        // 
        this.structuresExtender.SetAttributeName(this.checkBox34, "Plate5Prof");
        this.structuresExtender.SetAttributeTypeName(this.checkBox34, null);
        this.checkBox34.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox34, "Checked");
        this.checkBox34.Checked = true;
        this.checkBox34.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox34, true);
        this.checkBox34.Location = new System.Drawing.Point(6, 105);
        this.checkBox34.Name = "checkBox34";
        this.checkBox34.Size = new System.Drawing.Size(60, 16);
        this.checkBox34.TabIndex = 141;
        this.checkBox34.Text = "底端FS";
        this.checkBox34.UseVisualStyleBackColor = true;
        // 
        // textBox35
        // 
        this.structuresExtender.SetAttributeName(this.textBox35, "Plate5Prof");
        this.structuresExtender.SetAttributeTypeName(this.textBox35, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox35, null);
        this.textBox35.Location = new System.Drawing.Point(72, 101);
        this.textBox35.Name = "textBox35";
        this.textBox35.Size = new System.Drawing.Size(36, 21);
        this.textBox35.TabIndex = 140;
        // 
        // textBox62
        // 
        this.structuresExtender.SetAttributeName(this.textBox62, "Plate4Name");
        this.structuresExtender.SetAttributeTypeName(this.textBox62, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox62, null);
        this.textBox62.Location = new System.Drawing.Point(564, 74);
        this.textBox62.Name = "textBox62";
        this.textBox62.Size = new System.Drawing.Size(82, 21);
        this.textBox62.TabIndex = 138;
        // 
        // checkBox30
        // 
        this.structuresExtender.SetAttributeName(this.checkBox30, "Plate4Name");
        this.structuresExtender.SetAttributeTypeName(this.checkBox30, null);
        this.checkBox30.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox30, "Checked");
        this.checkBox30.Checked = true;
        this.checkBox30.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox30, true);
        this.checkBox30.Location = new System.Drawing.Point(544, 76);
        this.checkBox30.Name = "checkBox30";
        this.checkBox30.Size = new System.Drawing.Size(15, 14);
        this.checkBox30.TabIndex = 139;
        this.checkBox30.UseVisualStyleBackColor = true;
        // 
        // checkBox31
        // 
        this.structuresExtender.SetAttributeName(this.checkBox31, "Plate4Mat");
        this.structuresExtender.SetAttributeTypeName(this.checkBox31, null);
        this.checkBox31.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox31, "Checked");
        this.checkBox31.Checked = true;
        this.checkBox31.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox31, true);
        this.checkBox31.Location = new System.Drawing.Point(385, 77);
        this.checkBox31.Name = "checkBox31";
        this.checkBox31.Size = new System.Drawing.Size(15, 14);
        this.checkBox31.TabIndex = 137;
        this.checkBox31.UseVisualStyleBackColor = true;
        // 
        // textBox63
        // 
        this.structuresExtender.SetAttributeName(this.textBox63, "Plate4Mat");
        this.structuresExtender.SetAttributeTypeName(this.textBox63, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox63, null);
        this.textBox63.Location = new System.Drawing.Point(406, 74);
        this.textBox63.Name = "textBox63";
        this.textBox63.Size = new System.Drawing.Size(64, 21);
        this.textBox63.TabIndex = 136;
        // 
        // materialCatalog7
        // 
        this.structuresExtender.SetAttributeName(this.materialCatalog7, null);
        this.structuresExtender.SetAttributeTypeName(this.materialCatalog7, null);
        this.materialCatalog7.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.materialCatalog7, null);
        this.materialCatalog7.Location = new System.Drawing.Point(476, 75);
        this.materialCatalog7.Name = "materialCatalog7";
        this.materialCatalog7.SelectedMaterial = "";
        this.materialCatalog7.Size = new System.Drawing.Size(52, 18);
        this.materialCatalog7.TabIndex = 135;
        this.materialCatalog7.SelectClicked += new System.EventHandler(this.materialCatalog7_SelectClicked_1);
        this.materialCatalog7.SelectionDone += new System.EventHandler(this.materialCatalog7_SelectionDone_1);
        // 
        // textBox64
        // 
        this.structuresExtender.SetAttributeName(this.textBox64, "Plate4PartSta");
        this.structuresExtender.SetAttributeTypeName(this.textBox64, "Integer");
        this.structuresExtender.SetBindPropertyName(this.textBox64, null);
        this.textBox64.Location = new System.Drawing.Point(322, 74);
        this.textBox64.Name = "textBox64";
        this.textBox64.Size = new System.Drawing.Size(42, 21);
        this.textBox64.TabIndex = 134;
        // 
        // checkBox32
        // 
        this.structuresExtender.SetAttributeName(this.checkBox32, "Plate4PartPre");
        this.structuresExtender.SetAttributeTypeName(this.checkBox32, null);
        this.checkBox32.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox32, "Checked");
        this.checkBox32.Checked = true;
        this.checkBox32.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox32, true);
        this.checkBox32.Location = new System.Drawing.Point(251, 76);
        this.checkBox32.Name = "checkBox32";
        this.checkBox32.Size = new System.Drawing.Size(15, 14);
        this.checkBox32.TabIndex = 133;
        this.checkBox32.UseVisualStyleBackColor = true;
        // 
        // textBox65
        // 
        this.structuresExtender.SetAttributeName(this.textBox65, "Plate4PartPre");
        this.structuresExtender.SetAttributeTypeName(this.textBox65, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox65, null);
        this.textBox65.Location = new System.Drawing.Point(272, 74);
        this.textBox65.Name = "textBox65";
        this.textBox65.Size = new System.Drawing.Size(44, 21);
        this.textBox65.TabIndex = 132;
        // 
        // checkBox33
        // 
        this.structuresExtender.SetAttributeName(this.checkBox33, "Plate4Prof");
        this.structuresExtender.SetAttributeTypeName(this.checkBox33, null);
        this.checkBox33.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox33, "Checked");
        this.checkBox33.Checked = true;
        this.checkBox33.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox33, true);
        this.checkBox33.Location = new System.Drawing.Point(6, 79);
        this.checkBox33.Name = "checkBox33";
        this.checkBox33.Size = new System.Drawing.Size(60, 16);
        this.checkBox33.TabIndex = 129;
        this.checkBox33.Text = "底端NS";
        this.checkBox33.UseVisualStyleBackColor = true;
        // 
        // textBox67
        // 
        this.structuresExtender.SetAttributeName(this.textBox67, "Plate4Prof");
        this.structuresExtender.SetAttributeTypeName(this.textBox67, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox67, null);
        this.textBox67.Location = new System.Drawing.Point(72, 75);
        this.textBox67.Name = "textBox67";
        this.textBox67.Size = new System.Drawing.Size(36, 21);
        this.textBox67.TabIndex = 128;
        // 
        // checkBox26
        // 
        this.structuresExtender.SetAttributeName(this.checkBox26, "Plate3Name");
        this.structuresExtender.SetAttributeTypeName(this.checkBox26, null);
        this.checkBox26.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox26, "Checked");
        this.checkBox26.Checked = true;
        this.checkBox26.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox26, true);
        this.checkBox26.Location = new System.Drawing.Point(544, 49);
        this.checkBox26.Name = "checkBox26";
        this.checkBox26.Size = new System.Drawing.Size(15, 14);
        this.checkBox26.TabIndex = 127;
        this.checkBox26.UseVisualStyleBackColor = true;
        // 
        // textBox55
        // 
        this.structuresExtender.SetAttributeName(this.textBox55, "Plate3Name");
        this.structuresExtender.SetAttributeTypeName(this.textBox55, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox55, null);
        this.textBox55.Location = new System.Drawing.Point(564, 47);
        this.textBox55.Name = "textBox55";
        this.textBox55.Size = new System.Drawing.Size(82, 21);
        this.textBox55.TabIndex = 126;
        // 
        // checkBox27
        // 
        this.structuresExtender.SetAttributeName(this.checkBox27, "Plate3Mat");
        this.structuresExtender.SetAttributeTypeName(this.checkBox27, null);
        this.checkBox27.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox27, "Checked");
        this.checkBox27.Checked = true;
        this.checkBox27.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox27, true);
        this.checkBox27.Location = new System.Drawing.Point(385, 50);
        this.checkBox27.Name = "checkBox27";
        this.checkBox27.Size = new System.Drawing.Size(15, 14);
        this.checkBox27.TabIndex = 125;
        this.checkBox27.UseVisualStyleBackColor = true;
        // 
        // textBox56
        // 
        this.structuresExtender.SetAttributeName(this.textBox56, "Plate3Mat");
        this.structuresExtender.SetAttributeTypeName(this.textBox56, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox56, null);
        this.textBox56.Location = new System.Drawing.Point(406, 47);
        this.textBox56.Name = "textBox56";
        this.textBox56.Size = new System.Drawing.Size(64, 21);
        this.textBox56.TabIndex = 124;
        // 
        // materialCatalog6
        // 
        this.structuresExtender.SetAttributeName(this.materialCatalog6, null);
        this.structuresExtender.SetAttributeTypeName(this.materialCatalog6, null);
        this.materialCatalog6.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.materialCatalog6, null);
        this.materialCatalog6.Location = new System.Drawing.Point(476, 48);
        this.materialCatalog6.Name = "materialCatalog6";
        this.materialCatalog6.SelectedMaterial = "";
        this.materialCatalog6.Size = new System.Drawing.Size(52, 18);
        this.materialCatalog6.TabIndex = 123;
        this.materialCatalog6.SelectClicked += new System.EventHandler(this.materialCatalog6_SelectClicked_1);
        this.materialCatalog6.SelectionDone += new System.EventHandler(this.materialCatalog6_SelectionDone_1);
        // 
        // textBox57
        // 
        this.structuresExtender.SetAttributeName(this.textBox57, "Plate3PartSta");
        this.structuresExtender.SetAttributeTypeName(this.textBox57, "Integer");
        this.structuresExtender.SetBindPropertyName(this.textBox57, null);
        this.textBox57.Location = new System.Drawing.Point(322, 47);
        this.textBox57.Name = "textBox57";
        this.textBox57.Size = new System.Drawing.Size(42, 21);
        this.textBox57.TabIndex = 122;
        // 
        // checkBox28
        // 
        this.structuresExtender.SetAttributeName(this.checkBox28, "Plate3PartPre");
        this.structuresExtender.SetAttributeTypeName(this.checkBox28, null);
        this.checkBox28.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox28, "Checked");
        this.checkBox28.Checked = true;
        this.checkBox28.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox28, true);
        this.checkBox28.Location = new System.Drawing.Point(251, 49);
        this.checkBox28.Name = "checkBox28";
        this.checkBox28.Size = new System.Drawing.Size(15, 14);
        this.checkBox28.TabIndex = 121;
        this.checkBox28.UseVisualStyleBackColor = true;
        // 
        // textBox58
        // 
        this.structuresExtender.SetAttributeName(this.textBox58, "Plate3PartPre");
        this.structuresExtender.SetAttributeTypeName(this.textBox58, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox58, null);
        this.textBox58.Location = new System.Drawing.Point(272, 47);
        this.textBox58.Name = "textBox58";
        this.textBox58.Size = new System.Drawing.Size(44, 21);
        this.textBox58.TabIndex = 120;
        // 
        // checkBox29
        // 
        this.structuresExtender.SetAttributeName(this.checkBox29, "Plate3Prof");
        this.structuresExtender.SetAttributeTypeName(this.checkBox29, null);
        this.checkBox29.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox29, "Checked");
        this.checkBox29.Checked = true;
        this.checkBox29.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox29, true);
        this.checkBox29.Location = new System.Drawing.Point(6, 52);
        this.checkBox29.Name = "checkBox29";
        this.checkBox29.Size = new System.Drawing.Size(60, 16);
        this.checkBox29.TabIndex = 117;
        this.checkBox29.Text = "顶端FS";
        this.checkBox29.UseVisualStyleBackColor = true;
        // 
        // textBox60
        // 
        this.structuresExtender.SetAttributeName(this.textBox60, "Plate3Prof");
        this.structuresExtender.SetAttributeTypeName(this.textBox60, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox60, null);
        this.textBox60.Location = new System.Drawing.Point(72, 48);
        this.textBox60.Name = "textBox60";
        this.textBox60.Size = new System.Drawing.Size(36, 21);
        this.textBox60.TabIndex = 116;
        // 
        // checkBox22
        // 
        this.structuresExtender.SetAttributeName(this.checkBox22, "Plate2Name");
        this.structuresExtender.SetAttributeTypeName(this.checkBox22, null);
        this.checkBox22.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox22, "Checked");
        this.checkBox22.Checked = true;
        this.checkBox22.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox22, true);
        this.checkBox22.Location = new System.Drawing.Point(544, 22);
        this.checkBox22.Name = "checkBox22";
        this.checkBox22.Size = new System.Drawing.Size(15, 14);
        this.checkBox22.TabIndex = 115;
        this.checkBox22.UseVisualStyleBackColor = true;
        // 
        // textBox48
        // 
        this.structuresExtender.SetAttributeName(this.textBox48, "Plate2Name");
        this.structuresExtender.SetAttributeTypeName(this.textBox48, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox48, null);
        this.textBox48.Location = new System.Drawing.Point(564, 20);
        this.textBox48.Name = "textBox48";
        this.textBox48.Size = new System.Drawing.Size(82, 21);
        this.textBox48.TabIndex = 114;
        // 
        // checkBox23
        // 
        this.structuresExtender.SetAttributeName(this.checkBox23, "Plate2Mat");
        this.structuresExtender.SetAttributeTypeName(this.checkBox23, null);
        this.checkBox23.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox23, "Checked");
        this.checkBox23.Checked = true;
        this.checkBox23.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox23, true);
        this.checkBox23.Location = new System.Drawing.Point(385, 23);
        this.checkBox23.Name = "checkBox23";
        this.checkBox23.Size = new System.Drawing.Size(15, 14);
        this.checkBox23.TabIndex = 113;
        this.checkBox23.UseVisualStyleBackColor = true;
        // 
        // textBox49
        // 
        this.structuresExtender.SetAttributeName(this.textBox49, "Plate2Mat");
        this.structuresExtender.SetAttributeTypeName(this.textBox49, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox49, null);
        this.textBox49.Location = new System.Drawing.Point(406, 20);
        this.textBox49.Name = "textBox49";
        this.textBox49.Size = new System.Drawing.Size(64, 21);
        this.textBox49.TabIndex = 112;
        // 
        // materialCatalog5
        // 
        this.structuresExtender.SetAttributeName(this.materialCatalog5, null);
        this.structuresExtender.SetAttributeTypeName(this.materialCatalog5, null);
        this.materialCatalog5.BackColor = System.Drawing.Color.Transparent;
        this.structuresExtender.SetBindPropertyName(this.materialCatalog5, null);
        this.materialCatalog5.Location = new System.Drawing.Point(476, 21);
        this.materialCatalog5.Name = "materialCatalog5";
        this.materialCatalog5.SelectedMaterial = "";
        this.materialCatalog5.Size = new System.Drawing.Size(52, 18);
        this.materialCatalog5.TabIndex = 111;
        this.materialCatalog5.SelectClicked += new System.EventHandler(this.materialCatalog5_SelectClicked_1);
        this.materialCatalog5.SelectionDone += new System.EventHandler(this.materialCatalog5_SelectionDone_1);
        // 
        // textBox50
        // 
        this.structuresExtender.SetAttributeName(this.textBox50, "Plate2PartSta");
        this.structuresExtender.SetAttributeTypeName(this.textBox50, "Integer");
        this.structuresExtender.SetBindPropertyName(this.textBox50, null);
        this.textBox50.Location = new System.Drawing.Point(322, 20);
        this.textBox50.Name = "textBox50";
        this.textBox50.Size = new System.Drawing.Size(42, 21);
        this.textBox50.TabIndex = 110;
        // 
        // checkBox24
        // 
        this.structuresExtender.SetAttributeName(this.checkBox24, "Plate2PartPre");
        this.structuresExtender.SetAttributeTypeName(this.checkBox24, null);
        this.checkBox24.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox24, "Checked");
        this.checkBox24.Checked = true;
        this.checkBox24.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox24, true);
        this.checkBox24.Location = new System.Drawing.Point(251, 22);
        this.checkBox24.Name = "checkBox24";
        this.checkBox24.Size = new System.Drawing.Size(15, 14);
        this.checkBox24.TabIndex = 109;
        this.checkBox24.UseVisualStyleBackColor = true;
        // 
        // textBox51
        // 
        this.structuresExtender.SetAttributeName(this.textBox51, "Plate2PartPre");
        this.structuresExtender.SetAttributeTypeName(this.textBox51, "String");
        this.structuresExtender.SetBindPropertyName(this.textBox51, null);
        this.textBox51.Location = new System.Drawing.Point(272, 20);
        this.textBox51.Name = "textBox51";
        this.textBox51.Size = new System.Drawing.Size(44, 21);
        this.textBox51.TabIndex = 108;
        // 
        // checkBox25
        // 
        this.structuresExtender.SetAttributeName(this.checkBox25, "Plate2Prof");
        this.structuresExtender.SetAttributeTypeName(this.checkBox25, null);
        this.checkBox25.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox25, "Checked");
        this.checkBox25.Checked = true;
        this.checkBox25.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox25, true);
        this.checkBox25.Location = new System.Drawing.Point(6, 25);
        this.checkBox25.Name = "checkBox25";
        this.checkBox25.Size = new System.Drawing.Size(60, 16);
        this.checkBox25.TabIndex = 105;
        this.checkBox25.Text = "顶端NS";
        this.checkBox25.UseVisualStyleBackColor = true;
        // 
        // textBox53
        // 
        this.structuresExtender.SetAttributeName(this.textBox53, "Plate2Prof");
        this.structuresExtender.SetAttributeTypeName(this.textBox53, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox53, null);
        this.textBox53.Location = new System.Drawing.Point(72, 21);
        this.textBox53.Name = "textBox53";
        this.textBox53.Size = new System.Drawing.Size(36, 21);
        this.textBox53.TabIndex = 104;
        // 
        // pictureBox9
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox9, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox9, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox9, null);
        this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
        this.pictureBox9.Location = new System.Drawing.Point(137, 257);
        this.pictureBox9.Name = "pictureBox9";
        this.pictureBox9.Size = new System.Drawing.Size(135, 111);
        this.pictureBox9.TabIndex = 236;
        this.pictureBox9.TabStop = false;
        // 
        // tabPage1
        // 
        this.structuresExtender.SetAttributeName(this.tabPage1, null);
        this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
        this.tabPage1.Controls.Add(this.textBox21);
        this.tabPage1.Controls.Add(this.checkBox137);
        this.tabPage1.Controls.Add(this.textBox7);
        this.tabPage1.Controls.Add(this.checkBox129);
        this.tabPage1.Controls.Add(this.groupBox8);
        this.tabPage1.Controls.Add(this.textBox102);
        this.tabPage1.Controls.Add(this.label3);
        this.tabPage1.Controls.Add(this.checkBox71);
        this.tabPage1.Controls.Add(this.label38);
        this.tabPage1.Controls.Add(this.label39);
        this.tabPage1.Controls.Add(this.label40);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.checkBox70);
        this.tabPage1.Controls.Add(this.textBox101);
        this.tabPage1.Controls.Add(this.pictureBox11);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(680, 444);
        this.tabPage1.TabIndex = 10;
        this.tabPage1.Text = "□-加劲板";
        // 
        // textBox21
        // 
        this.structuresExtender.SetAttributeName(this.textBox21, "K4D");
        this.structuresExtender.SetAttributeTypeName(this.textBox21, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox21, null);
        this.textBox21.Location = new System.Drawing.Point(338, 278);
        this.textBox21.Name = "textBox21";
        this.textBox21.Size = new System.Drawing.Size(62, 21);
        this.textBox21.TabIndex = 318;
        // 
        // checkBox137
        // 
        this.structuresExtender.SetAttributeName(this.checkBox137, "K4D");
        this.structuresExtender.SetAttributeTypeName(this.checkBox137, null);
        this.checkBox137.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox137, "Checked");
        this.checkBox137.Checked = true;
        this.checkBox137.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox137, true);
        this.checkBox137.Location = new System.Drawing.Point(320, 281);
        this.checkBox137.Name = "checkBox137";
        this.checkBox137.Size = new System.Drawing.Size(15, 14);
        this.checkBox137.TabIndex = 317;
        this.checkBox137.UseVisualStyleBackColor = true;
        // 
        // textBox7
        // 
        this.structuresExtender.SetAttributeName(this.textBox7, "K4Dw");
        this.structuresExtender.SetAttributeTypeName(this.textBox7, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox7, null);
        this.textBox7.Location = new System.Drawing.Point(27, 203);
        this.textBox7.Name = "textBox7";
        this.textBox7.Size = new System.Drawing.Size(62, 21);
        this.textBox7.TabIndex = 316;
        // 
        // checkBox129
        // 
        this.structuresExtender.SetAttributeName(this.checkBox129, "K4Dw");
        this.structuresExtender.SetAttributeTypeName(this.checkBox129, null);
        this.checkBox129.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox129, "Checked");
        this.checkBox129.Checked = true;
        this.checkBox129.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox129, true);
        this.checkBox129.Location = new System.Drawing.Point(8, 206);
        this.checkBox129.Name = "checkBox129";
        this.checkBox129.Size = new System.Drawing.Size(15, 14);
        this.checkBox129.TabIndex = 315;
        this.checkBox129.UseVisualStyleBackColor = true;
        // 
        // groupBox8
        // 
        this.structuresExtender.SetAttributeName(this.groupBox8, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox8, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox8, null);
        this.groupBox8.Controls.Add(this.label23);
        this.groupBox8.Controls.Add(this.comboBox13);
        this.groupBox8.Controls.Add(this.checkBox131);
        this.groupBox8.Controls.Add(this.comboBox12);
        this.groupBox8.Controls.Add(this.checkBox132);
        this.groupBox8.Controls.Add(this.comboBox9);
        this.groupBox8.Controls.Add(this.checkBox133);
        this.groupBox8.Controls.Add(this.comboBox10);
        this.groupBox8.Controls.Add(this.checkBox134);
        this.groupBox8.Controls.Add(this.pictureBox16);
        this.groupBox8.Location = new System.Drawing.Point(401, 198);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Size = new System.Drawing.Size(256, 202);
        this.groupBox8.TabIndex = 314;
        this.groupBox8.TabStop = false;
        this.groupBox8.Text = "柱加劲板垫板是否创建";
        // 
        // label23
        // 
        this.structuresExtender.SetAttributeName(this.label23, null);
        this.structuresExtender.SetAttributeTypeName(this.label23, null);
        this.label23.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label23, null);
        this.label23.Location = new System.Drawing.Point(27, 8);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(0, 12);
        this.label23.TabIndex = 312;
        // 
        // comboBox13
        // 
        this.structuresExtender.SetAttributeName(this.comboBox13, "ZA26");
        this.structuresExtender.SetAttributeTypeName(this.comboBox13, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox13, "SelectedIndex");
        this.comboBox13.FormattingEnabled = true;
        this.comboBox13.Items.AddRange(new object[] {
            "不创建",
            "创建"});
        this.comboBox13.Location = new System.Drawing.Point(196, 90);
        this.comboBox13.Name = "comboBox13";
        this.comboBox13.Size = new System.Drawing.Size(56, 20);
        this.comboBox13.TabIndex = 310;
        // 
        // checkBox131
        // 
        this.structuresExtender.SetAttributeName(this.checkBox131, "ZA26");
        this.structuresExtender.SetAttributeTypeName(this.checkBox131, null);
        this.checkBox131.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox131, "Checked");
        this.checkBox131.Checked = true;
        this.checkBox131.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox131, true);
        this.checkBox131.Location = new System.Drawing.Point(196, 73);
        this.checkBox131.Name = "checkBox131";
        this.checkBox131.Size = new System.Drawing.Size(36, 16);
        this.checkBox131.TabIndex = 309;
        this.checkBox131.Text = "右";
        this.checkBox131.UseVisualStyleBackColor = true;
        // 
        // comboBox12
        // 
        this.structuresExtender.SetAttributeName(this.comboBox12, "ZA24");
        this.structuresExtender.SetAttributeTypeName(this.comboBox12, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox12, "SelectedIndex");
        this.comboBox12.FormattingEnabled = true;
        this.comboBox12.Items.AddRange(new object[] {
            "不创建",
            "创建"});
        this.comboBox12.Location = new System.Drawing.Point(11, 105);
        this.comboBox12.Name = "comboBox12";
        this.comboBox12.Size = new System.Drawing.Size(45, 20);
        this.comboBox12.TabIndex = 308;
        // 
        // checkBox132
        // 
        this.structuresExtender.SetAttributeName(this.checkBox132, "ZA24");
        this.structuresExtender.SetAttributeTypeName(this.checkBox132, null);
        this.checkBox132.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox132, "Checked");
        this.checkBox132.Checked = true;
        this.checkBox132.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox132, true);
        this.checkBox132.Location = new System.Drawing.Point(11, 85);
        this.checkBox132.Name = "checkBox132";
        this.checkBox132.Size = new System.Drawing.Size(36, 16);
        this.checkBox132.TabIndex = 307;
        this.checkBox132.Text = "左";
        this.checkBox132.UseVisualStyleBackColor = true;
        // 
        // comboBox9
        // 
        this.structuresExtender.SetAttributeName(this.comboBox9, "ZA25");
        this.structuresExtender.SetAttributeTypeName(this.comboBox9, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox9, "SelectedIndex");
        this.comboBox9.FormattingEnabled = true;
        this.comboBox9.Items.AddRange(new object[] {
            "不创建",
            "创建"});
        this.comboBox9.Location = new System.Drawing.Point(105, 21);
        this.comboBox9.Name = "comboBox9";
        this.comboBox9.Size = new System.Drawing.Size(67, 20);
        this.comboBox9.TabIndex = 306;
        // 
        // checkBox133
        // 
        this.structuresExtender.SetAttributeName(this.checkBox133, "ZA25");
        this.structuresExtender.SetAttributeTypeName(this.checkBox133, null);
        this.checkBox133.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox133, "Checked");
        this.checkBox133.Checked = true;
        this.checkBox133.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox133, true);
        this.checkBox133.Location = new System.Drawing.Point(63, 23);
        this.checkBox133.Name = "checkBox133";
        this.checkBox133.Size = new System.Drawing.Size(36, 16);
        this.checkBox133.TabIndex = 305;
        this.checkBox133.Text = "后";
        this.checkBox133.UseVisualStyleBackColor = true;
        // 
        // comboBox10
        // 
        this.structuresExtender.SetAttributeName(this.comboBox10, "ZA23");
        this.structuresExtender.SetAttributeTypeName(this.comboBox10, "Integer");
        this.structuresExtender.SetBindPropertyName(this.comboBox10, "SelectedIndex");
        this.comboBox10.FormattingEnabled = true;
        this.comboBox10.Items.AddRange(new object[] {
            "不创建",
            "创建"});
        this.comboBox10.Location = new System.Drawing.Point(108, 173);
        this.comboBox10.Name = "comboBox10";
        this.comboBox10.Size = new System.Drawing.Size(67, 20);
        this.comboBox10.TabIndex = 304;
        // 
        // checkBox134
        // 
        this.structuresExtender.SetAttributeName(this.checkBox134, "ZA23");
        this.structuresExtender.SetAttributeTypeName(this.checkBox134, null);
        this.checkBox134.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox134, "Checked");
        this.checkBox134.Checked = true;
        this.checkBox134.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox134, true);
        this.checkBox134.Location = new System.Drawing.Point(63, 173);
        this.checkBox134.Name = "checkBox134";
        this.checkBox134.Size = new System.Drawing.Size(36, 16);
        this.checkBox134.TabIndex = 303;
        this.checkBox134.Text = "前";
        this.checkBox134.UseVisualStyleBackColor = true;
        // 
        // pictureBox16
        // 
        this.structuresExtender.SetAttributeName(this.pictureBox16, null);
        this.structuresExtender.SetAttributeTypeName(this.pictureBox16, null);
        this.structuresExtender.SetBindPropertyName(this.pictureBox16, null);
        this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
        this.pictureBox16.Location = new System.Drawing.Point(58, 32);
        this.pictureBox16.Name = "pictureBox16";
        this.pictureBox16.Size = new System.Drawing.Size(152, 135);
        this.pictureBox16.TabIndex = 311;
        this.pictureBox16.TabStop = false;
        // 
        // textBox102
        // 
        this.structuresExtender.SetAttributeName(this.textBox102, "ZH11");
        this.structuresExtender.SetAttributeTypeName(this.textBox102, "Double");
        this.structuresExtender.SetBindPropertyName(this.textBox102, null);
        this.textBox102.Location = new System.Drawing.Point(210, 213);
        this.textBox102.Name = "textBox102";
        this.textBox102.Size = new System.Drawing.Size(62, 21);
        this.textBox102.TabIndex = 252;
        // 
        // label3
        // 
        this.structuresExtender.SetAttributeName(this.label3, null);
        this.structuresExtender.SetAttributeTypeName(this.label3, null);
        this.label3.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label3, null);
        this.label3.Location = new System.Drawing.Point(85, 10);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(113, 12);
        this.label3.TabIndex = 192;
        this.label3.Text = "t      b         h";
        // 
        // checkBox71
        // 
        this.structuresExtender.SetAttributeName(this.checkBox71, "ZH11");
        this.structuresExtender.SetAttributeTypeName(this.checkBox71, null);
        this.checkBox71.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox71, "Checked");
        this.checkBox71.Checked = true;
        this.checkBox71.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox71, true);
        this.checkBox71.Location = new System.Drawing.Point(191, 216);
        this.checkBox71.Name = "checkBox71";
        this.checkBox71.Size = new System.Drawing.Size(15, 14);
        this.checkBox71.TabIndex = 251;
        this.checkBox71.UseVisualStyleBackColor = true;
        // 
        // label38
        // 
        this.structuresExtender.SetAttributeName(this.label38, null);
        this.structuresExtender.SetAttributeTypeName(this.label38, null);
        this.label38.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label38, null);
        this.label38.Location = new System.Drawing.Point(277, 10);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(53, 12);
        this.label38.TabIndex = 193;
        this.label38.Text = "零件编号";
        // 
        // label39
        // 
        this.structuresExtender.SetAttributeName(this.label39, null);
        this.structuresExtender.SetAttributeTypeName(this.label39, null);
        this.label39.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label39, null);
        this.label39.Location = new System.Drawing.Point(412, 10);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(29, 12);
        this.label39.TabIndex = 194;
        this.label39.Text = "材料";
        // 
        // label40
        // 
        this.structuresExtender.SetAttributeName(this.label40, null);
        this.structuresExtender.SetAttributeTypeName(this.label40, null);
        this.label40.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.label40, null);
        this.label40.Location = new System.Drawing.Point(571, 10);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(29, 12);
        this.label40.TabIndex = 195;
        this.label40.Text = "名称";
        // 
        // groupBox1
        // 
        this.structuresExtender.SetAttributeName(this.groupBox1, null);
        this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
        this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
        this.groupBox1.Controls.Add(this.checkBox72);
        this.groupBox1.Controls.Add(this.textBox103);
        this.groupBox1.Controls.Add(this.checkBox73);
        this.groupBox1.Controls.Add(this.textBox104);
        this.groupBox1.Controls.Add(this.materialCatalog13);
        this.groupBox1.Controls.Add(this.textBox105);
        this.groupBox1.Controls.Add(this.checkBox74);
        this.groupBox1.Controls.Add(this.textBox106);
        this.groupBox1.Controls.Add(this.textBox107);
        this.groupBox1.Controls.Add(this.checkBox79);
        this.groupBox1.Controls.Add(this.textBox108);
        this.groupBox1.Controls.Add(this.checkBox43);
        this.groupBox1.Controls.Add(this.textBox72);
        this.groupBox1.Controls.Add(this.checkBox44);
        this.groupBox1.Controls.Add(this.textBox73);
        this.groupBox1.Controls.Add(this.materialCatalog11);
        this.groupBox1.Controls.Add(this.textBox74);
        this.groupBox1.Controls.Add(this.checkBox45);
        this.groupBox1.Controls.Add(this.textBox75);
        this.groupBox1.Controls.Add(this.checkBox46);
        this.groupBox1.Controls.Add(this.textBox77);
        this.groupBox1.Controls.Add(this.checkBox47);
        this.groupBox1.Controls.Add(this.textBox79);
        this.groupBox1.Controls.Add(this.checkBox48);
        this.groupBox1.Controls.Add(this.textBox80);
        this.groupBox1.Controls.Add(this.materialCatalog12);
        this.groupBox1.Controls.Add(this.textBox81);
        this.groupBox1.Controls.Add(this.checkBox49);
        this.groupBox1.Controls.Add(this.textBox82);
        this.groupBox1.Controls.Add(this.checkBox50);
        this.groupBox1.Controls.Add(this.textBox84);
        this.groupBox1.Location = new System.Drawing.Point(5, 25);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(652, 106);
        this.groupBox1.TabIndex = 152;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "□截面柱";
        // 
        // checkBox72
        // 
        this.structuresExtender.SetAttributeName(this.checkBox72, "BeamP3Name");
        this.structuresExtender.SetAttributeTypeName(this.checkBox72, null);
        this.checkBox72.AutoSize = true;
        this.structuresExtender.SetBindPropertyName(this.checkBox72, "Checked");
        this.checkBox72.Checked = true;
        this.checkBox72.CheckState = System.Windows.Forms.CheckState.Checked;
        this.structuresExtender.SetIsFilter(this.checkBox72, true);
    }
}
