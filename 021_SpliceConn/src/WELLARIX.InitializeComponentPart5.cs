using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Tekla;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Dialog.UIControls;
using Microsoft.VisualBasic;
using System.Drawing;

    public partial class WELLARIX
	{		
		//======================================================================================
		// DO NOT MODIFY THIS METHOD CONTENTS.
		// If due to some reason then do back-up before modifying this method!!

		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELLARIX));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // textBox127
            // 
            this.structuresExtender.SetBindPropertyName(textBox127, null);
            textBox127.Location = new System.Drawing.Point(195, 275);
            textBox127.Name = "textBox127";
            textBox127.Size = new System.Drawing.Size(50, 21);
            textBox127.TabIndex = 253;
            // 
            // checkBox97
            // 
            this.structuresExtender.SetAttributeName(checkBox97, "ZH25");
            this.structuresExtender.SetAttributeTypeName(checkBox97, null);
            checkBox97.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox97, "Checked");
            checkBox97.Checked = true;
            checkBox97.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox97, true);
            checkBox97.Location = new System.Drawing.Point(175, 278);
            checkBox97.Name = "checkBox97";
            checkBox97.Size = new System.Drawing.Size(15, 14);
            checkBox97.TabIndex = 252;
            checkBox97.UseVisualStyleBackColor = true;
            // 
            // textBox126
            // 
            this.structuresExtender.SetAttributeName(textBox126, "ZH23");
            this.structuresExtender.SetAttributeTypeName(textBox126, "Double");
            this.structuresExtender.SetBindPropertyName(textBox126, null);
            textBox126.Location = new System.Drawing.Point(110, 241);
            textBox126.Name = "textBox126";
            textBox126.Size = new System.Drawing.Size(50, 21);
            textBox126.TabIndex = 251;
            // 
            // checkBox96
            // 
            this.structuresExtender.SetAttributeName(checkBox96, "ZH23");
            this.structuresExtender.SetAttributeTypeName(checkBox96, null);
            checkBox96.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox96, "Checked");
            checkBox96.Checked = true;
            checkBox96.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox96, true);
            checkBox96.Location = new System.Drawing.Point(90, 244);
            checkBox96.Name = "checkBox96";
            checkBox96.Size = new System.Drawing.Size(15, 14);
            checkBox96.TabIndex = 250;
            checkBox96.UseVisualStyleBackColor = true;
            // 
            // textBox125
            // 
            this.structuresExtender.SetAttributeName(textBox125, "ZH24");
            this.structuresExtender.SetAttributeTypeName(textBox125, "Double");
            this.structuresExtender.SetBindPropertyName(textBox125, null);
            textBox125.Location = new System.Drawing.Point(195, 373);
            textBox125.Name = "textBox125";
            textBox125.Size = new System.Drawing.Size(50, 21);
            textBox125.TabIndex = 249;
            // 
            // checkBox95
            // 
            this.structuresExtender.SetAttributeName(checkBox95, "ZH24");
            this.structuresExtender.SetAttributeTypeName(checkBox95, null);
            checkBox95.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox95, "Checked");
            checkBox95.Checked = true;
            checkBox95.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox95, true);
            checkBox95.Location = new System.Drawing.Point(175, 376);
            checkBox95.Name = "checkBox95";
            checkBox95.Size = new System.Drawing.Size(15, 14);
            checkBox95.TabIndex = 248;
            checkBox95.UseVisualStyleBackColor = true;
            // 
            // textBox124
            // 
            this.structuresExtender.SetAttributeName(textBox124, "ZH22");
            this.structuresExtender.SetAttributeTypeName(textBox124, "Double");
            this.structuresExtender.SetBindPropertyName(textBox124, null);
            textBox124.Location = new System.Drawing.Point(97, 408);
            textBox124.Name = "textBox124";
            textBox124.Size = new System.Drawing.Size(50, 21);
            textBox124.TabIndex = 247;
            // 
            // checkBox94
            // 
            this.structuresExtender.SetAttributeName(checkBox94, "ZH22");
            this.structuresExtender.SetAttributeTypeName(checkBox94, null);
            checkBox94.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox94, "Checked");
            checkBox94.Checked = true;
            checkBox94.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox94, true);
            checkBox94.Location = new System.Drawing.Point(77, 411);
            checkBox94.Name = "checkBox94";
            checkBox94.Size = new System.Drawing.Size(15, 14);
            checkBox94.TabIndex = 246;
            checkBox94.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            this.structuresExtender.SetAttributeName(checkBox39, "ZH38");
            this.structuresExtender.SetAttributeTypeName(checkBox39, null);
            checkBox39.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox39, "Checked");
            checkBox39.Checked = true;
            checkBox39.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox39, true);
            checkBox39.Location = new System.Drawing.Point(85, 92);
            checkBox39.Name = "checkBox39";
            checkBox39.Size = new System.Drawing.Size(120, 16);
            checkBox39.TabIndex = 210;
            checkBox39.Text = "梁加强板形式选择";
            checkBox39.UseVisualStyleBackColor = true;
            // 
            // textBox37
            // 
            this.structuresExtender.SetAttributeName(textBox37, "Plate11Prof");
            this.structuresExtender.SetAttributeTypeName(textBox37, "Double");
            this.structuresExtender.SetBindPropertyName(textBox37, null);
            textBox37.Location = new System.Drawing.Point(85, 38);
            textBox37.Name = "textBox37";
            textBox37.Size = new System.Drawing.Size(43, 21);
            textBox37.TabIndex = 196;
            // 
            // checkBox35
            // 
            this.structuresExtender.SetAttributeName(checkBox35, "Plate11Prof");
            this.structuresExtender.SetAttributeTypeName(checkBox35, null);
            checkBox35.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox35, "Checked");
            checkBox35.Checked = true;
            checkBox35.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox35, true);
            checkBox35.Location = new System.Drawing.Point(12, 40);
            checkBox35.Name = "checkBox35";
            checkBox35.Size = new System.Drawing.Size(72, 16);
            checkBox35.TabIndex = 197;
            checkBox35.Text = "梁加强板";
            checkBox35.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.structuresExtender.SetAttributeName(label14, null);
            this.structuresExtender.SetAttributeTypeName(label14, null);
            label14.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label14, null);
            label14.Location = new System.Drawing.Point(88, 16);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(113, 12);
            label14.TabIndex = 198;
            label14.Text = "t      b         h";
            // 
            // label15
            // 
            this.structuresExtender.SetAttributeName(label15, null);
            this.structuresExtender.SetAttributeTypeName(label15, null);
            label15.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label15, null);
            label15.Location = new System.Drawing.Point(280, 16);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 12);
            label15.TabIndex = 199;
            label15.Text = "零件编号";
            // 
            // label16
            // 
            this.structuresExtender.SetAttributeName(label16, null);
            this.structuresExtender.SetAttributeTypeName(label16, null);
            label16.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label16, null);
            label16.Location = new System.Drawing.Point(415, 16);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(29, 12);
            label16.TabIndex = 200;
            label16.Text = "材料";
            // 
            // label17
            // 
            this.structuresExtender.SetAttributeName(label17, null);
            this.structuresExtender.SetAttributeTypeName(label17, null);
            label17.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label17, null);
            label17.Location = new System.Drawing.Point(567, 16);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(29, 12);
            label17.TabIndex = 201;
            label17.Text = "名称";
            // 
            // textBox38
            // 
            this.structuresExtender.SetAttributeName(textBox38, "Plate11PartPre");
            this.structuresExtender.SetAttributeTypeName(textBox38, "String");
            this.structuresExtender.SetBindPropertyName(textBox38, null);
            textBox38.Location = new System.Drawing.Point(277, 39);
            textBox38.Name = "textBox38";
            textBox38.Size = new System.Drawing.Size(44, 21);
            textBox38.TabIndex = 202;
            // 
            // checkBox36
            // 
            this.structuresExtender.SetAttributeName(checkBox36, "Plate11PartPre");
            this.structuresExtender.SetAttributeTypeName(checkBox36, null);
            checkBox36.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox36, "Checked");
            checkBox36.Checked = true;
            checkBox36.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox36, true);
            checkBox36.Location = new System.Drawing.Point(256, 41);
            checkBox36.Name = "checkBox36";
            checkBox36.Size = new System.Drawing.Size(15, 14);
            checkBox36.TabIndex = 203;
            checkBox36.UseVisualStyleBackColor = true;
            // 
            // textBox39
            // 
            this.structuresExtender.SetAttributeName(textBox39, "Plate11PartSta");
            this.structuresExtender.SetAttributeTypeName(textBox39, "Integer");
            this.structuresExtender.SetBindPropertyName(textBox39, null);
            textBox39.Location = new System.Drawing.Point(327, 39);
            textBox39.Name = "textBox39";
            textBox39.Size = new System.Drawing.Size(42, 21);
            textBox39.TabIndex = 204;
            // 
            // materialCatalog9
            // 
            this.structuresExtender.SetAttributeName(materialCatalog9, null);
            this.structuresExtender.SetAttributeTypeName(materialCatalog9, null);
            materialCatalog9.BackColor = System.Drawing.Color.Transparent;
            this.structuresExtender.SetBindPropertyName(materialCatalog9, null);
            materialCatalog9.Location = new System.Drawing.Point(481, 40);
            materialCatalog9.Name = "materialCatalog9";
            materialCatalog9.SelectedMaterial = "";
            materialCatalog9.Size = new System.Drawing.Size(52, 18);
            materialCatalog9.TabIndex = 205;
            materialCatalog9.SelectClicked += new System.EventHandler(materialCatalog9_SelectClicked);
            materialCatalog9.SelectionDone += new System.EventHandler(materialCatalog9_SelectionDone);
            // 
            // textBox40
            // 
            this.structuresExtender.SetAttributeName(textBox40, "Plate11Mat");
            this.structuresExtender.SetAttributeTypeName(textBox40, "String");
            this.structuresExtender.SetBindPropertyName(textBox40, null);
            textBox40.Location = new System.Drawing.Point(411, 39);
            textBox40.Name = "textBox40";
            textBox40.Size = new System.Drawing.Size(64, 21);
            textBox40.TabIndex = 206;
            // 
            // checkBox37
            // 
            this.structuresExtender.SetAttributeName(checkBox37, "Plate11Mat");
            this.structuresExtender.SetAttributeTypeName(checkBox37, null);
            checkBox37.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox37, "Checked");
            checkBox37.Checked = true;
            checkBox37.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox37, true);
            checkBox37.Location = new System.Drawing.Point(390, 42);
            checkBox37.Name = "checkBox37";
            checkBox37.Size = new System.Drawing.Size(15, 14);
            checkBox37.TabIndex = 207;
            checkBox37.UseVisualStyleBackColor = true;
            // 
            // textBox41
            // 
            this.structuresExtender.SetAttributeName(textBox41, "Plate11Name");
            this.structuresExtender.SetAttributeTypeName(textBox41, "String");
            this.structuresExtender.SetBindPropertyName(textBox41, null);
            textBox41.Location = new System.Drawing.Point(569, 39);
            textBox41.Name = "textBox41";
            textBox41.Size = new System.Drawing.Size(82, 21);
            textBox41.TabIndex = 208;
            // 
            // checkBox38
            // 
            this.structuresExtender.SetAttributeName(checkBox38, "Plate11Name");
            this.structuresExtender.SetAttributeTypeName(checkBox38, null);
            checkBox38.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox38, "Checked");
            checkBox38.Checked = true;
            checkBox38.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox38, true);
            checkBox38.Location = new System.Drawing.Point(549, 41);
            checkBox38.Name = "checkBox38";
            checkBox38.Size = new System.Drawing.Size(15, 14);
            checkBox38.TabIndex = 209;
            checkBox38.UseVisualStyleBackColor = true;
            // 
            // imageComboBox3
            // 
            this.structuresExtender.SetAttributeName(imageComboBox3, "ZH38");
            this.structuresExtender.SetAttributeTypeName(imageComboBox3, "Integer");
            imageComboBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            imageComboBox3.BackColor = System.Drawing.Color.Transparent;
            imageComboBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(imageComboBox3, "SelectedIndex");
            imageComboBox3.DefaultValue = "";
            imageComboBox3.Location = new System.Drawing.Point(85, 114);
            imageComboBox3.MaximumSize = new System.Drawing.Size(5000, 5000);
            imageComboBox3.MinimumSize = new System.Drawing.Size(0, 87);
            imageComboBox3.Name = "imageComboBox3";
            imageComboBox3.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox3.OptionList")));
            imageComboBox3.SelectedIndex = 0;
            imageComboBox3.SelectedItem = resources.GetObject("imageComboBox3.SelectedItem");
            imageComboBox3.Size = new System.Drawing.Size(120, 87);
            imageComboBox3.TabIndex = 144;
            imageComboBox3.ImageCBSelectedIndexChanged += new System.EventHandler(imageComboBox3_ImageCBSelectedIndexChanged);
            // 
            // pictureBox15
            // 
            this.structuresExtender.SetAttributeName(pictureBox15, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox15, null);
            pictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox15.BackgroundImage")));
            this.structuresExtender.SetBindPropertyName(pictureBox15, null);
            pictureBox15.Location = new System.Drawing.Point(378, 279);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(200, 150);
            pictureBox15.TabIndex = 314;
            pictureBox15.TabStop = false;
            pictureBox15.Visible = false;
            // 
            // pictureBox6
            // 
            this.structuresExtender.SetAttributeName(pictureBox6, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox6, null);
            pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.structuresExtender.SetBindPropertyName(pictureBox6, null);
            pictureBox6.Location = new System.Drawing.Point(378, 89);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(200, 150);
            pictureBox6.TabIndex = 212;
            pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.structuresExtender.SetAttributeName(pictureBox5, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox5, null);
            pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.structuresExtender.SetBindPropertyName(pictureBox5, null);
            pictureBox5.Location = new System.Drawing.Point(38, 262);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(200, 150);
            pictureBox5.TabIndex = 211;
            pictureBox5.TabStop = false;
            // 
            // tabPage13
            // 
            this.structuresExtender.SetAttributeName(tabPage13, null);
            this.structuresExtender.SetAttributeTypeName(tabPage13, null);
            tabPage13.BackColor = System.Drawing.SystemColors.Control;
            this.structuresExtender.SetBindPropertyName(tabPage13, null);
            tabPage13.Controls.Add(checkBox104);
            tabPage13.Controls.Add(groupBox7);
            tabPage13.Controls.Add(textBox91);
            tabPage13.Controls.Add(checkBox64);
            tabPage13.Controls.Add(textBox92);
            tabPage13.Controls.Add(checkBox65);
            tabPage13.Controls.Add(textBox90);
            tabPage13.Controls.Add(checkBox63);
            tabPage13.Controls.Add(textBox89);
            tabPage13.Controls.Add(checkBox62);
            tabPage13.Controls.Add(textBox88);
            tabPage13.Controls.Add(checkBox61);
            tabPage13.Controls.Add(textBox87);
            tabPage13.Controls.Add(checkBox57);
            tabPage13.Controls.Add(textBox86);
            tabPage13.Controls.Add(checkBox56);
            tabPage13.Controls.Add(textBox71);
            tabPage13.Controls.Add(checkBox55);
            tabPage13.Controls.Add(textBox70);
            tabPage13.Controls.Add(checkBox54);
            tabPage13.Controls.Add(textBox69);
            tabPage13.Controls.Add(checkBox53);
            tabPage13.Controls.Add(textBox47);
            tabPage13.Controls.Add(checkBox40);
            tabPage13.Controls.Add(textBox42);
            tabPage13.Controls.Add(checkBox41);
            tabPage13.Controls.Add(label18);
            tabPage13.Controls.Add(label19);
            tabPage13.Controls.Add(label20);
            tabPage13.Controls.Add(label21);
            tabPage13.Controls.Add(textBox43);
            tabPage13.Controls.Add(checkBox42);
            tabPage13.Controls.Add(textBox44);
            tabPage13.Controls.Add(materialCatalog10);
            tabPage13.Controls.Add(textBox45);
            tabPage13.Controls.Add(checkBox51);
            tabPage13.Controls.Add(textBox46);
            tabPage13.Controls.Add(checkBox52);
            tabPage13.Controls.Add(imageComboBox4);
            tabPage13.Controls.Add(pictureBox8);
            tabPage13.Controls.Add(pictureBox7);
            tabPage13.Location = new System.Drawing.Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.Size = new System.Drawing.Size(680, 444);
            tabPage13.TabIndex = 8;
            tabPage13.Text = "柱补强板";
            // 
            // checkBox104
            // 
            this.structuresExtender.SetAttributeName(checkBox104, "ZH13");
            this.structuresExtender.SetAttributeTypeName(checkBox104, null);
            checkBox104.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox104, "Checked");
            checkBox104.Checked = true;
            checkBox104.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox104, true);
            checkBox104.Location = new System.Drawing.Point(132, 34);
            checkBox104.Name = "checkBox104";
            checkBox104.Size = new System.Drawing.Size(15, 14);
            checkBox104.TabIndex = 266;
            checkBox104.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.structuresExtender.SetAttributeName(groupBox7, null);
            this.structuresExtender.SetAttributeTypeName(groupBox7, null);
            this.structuresExtender.SetBindPropertyName(groupBox7, null);
            groupBox7.Location = new System.Drawing.Point(5, 61);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(652, 2);
            groupBox7.TabIndex = 265;
            groupBox7.TabStop = false;
            groupBox7.Text = "groupBox7";
            // 
            // textBox91
            // 
            this.structuresExtender.SetAttributeName(textBox91, "BoltHole3DisY");
            this.structuresExtender.SetAttributeTypeName(textBox91, "String");
            this.structuresExtender.SetBindPropertyName(textBox91, null);
            textBox91.Location = new System.Drawing.Point(416, 403);
            textBox91.Name = "textBox91";
            textBox91.Size = new System.Drawing.Size(94, 21);
            textBox91.TabIndex = 249;
            // 
            // checkBox64
            // 
            this.structuresExtender.SetAttributeName(checkBox64, "BoltHole3DisY");
            this.structuresExtender.SetAttributeTypeName(checkBox64, null);
            checkBox64.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox64, "Checked");
            checkBox64.Checked = true;
            checkBox64.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox64, true);
            checkBox64.Location = new System.Drawing.Point(396, 406);
            checkBox64.Name = "checkBox64";
            checkBox64.Size = new System.Drawing.Size(15, 14);
            checkBox64.TabIndex = 248;
            checkBox64.UseVisualStyleBackColor = true;
            // 
            // textBox92
            // 
            this.structuresExtender.SetAttributeName(textBox92, "BoltHole3NumY");
            this.structuresExtender.SetAttributeTypeName(textBox92, "Integer");
            this.structuresExtender.SetBindPropertyName(textBox92, null);
            textBox92.Location = new System.Drawing.Point(416, 377);
            textBox92.Name = "textBox92";
            textBox92.Size = new System.Drawing.Size(39, 21);
            textBox92.TabIndex = 247;
            // 
            // checkBox65
            // 
            this.structuresExtender.SetAttributeName(checkBox65, "BoltHole3NumY");
            this.structuresExtender.SetAttributeTypeName(checkBox65, null);
            checkBox65.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox65, "Checked");
            checkBox65.Checked = true;
            checkBox65.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox65, true);
            checkBox65.Location = new System.Drawing.Point(396, 380);
            checkBox65.Name = "checkBox65";
            checkBox65.Size = new System.Drawing.Size(15, 14);
            checkBox65.TabIndex = 246;
            checkBox65.UseVisualStyleBackColor = true;
            // 
            // textBox90
            // 
            this.structuresExtender.SetAttributeName(textBox90, "BoltHole3DisX");
            this.structuresExtender.SetAttributeTypeName(textBox90, "String");
            this.structuresExtender.SetBindPropertyName(textBox90, null);
            textBox90.Location = new System.Drawing.Point(556, 235);
            textBox90.Name = "textBox90";
            textBox90.Size = new System.Drawing.Size(94, 21);
            textBox90.TabIndex = 245;
            // 
            // checkBox63
            // 
            this.structuresExtender.SetAttributeName(checkBox63, "BoltHole3DisX");
            this.structuresExtender.SetAttributeTypeName(checkBox63, null);
            checkBox63.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox63, "Checked");
            checkBox63.Checked = true;
            checkBox63.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox63, true);
            checkBox63.Location = new System.Drawing.Point(536, 238);
            checkBox63.Name = "checkBox63";
            checkBox63.Size = new System.Drawing.Size(15, 14);
            checkBox63.TabIndex = 244;
            checkBox63.UseVisualStyleBackColor = true;
            // 
            // textBox89
            // 
            this.structuresExtender.SetAttributeName(textBox89, "BoltHole3NumX");
            this.structuresExtender.SetAttributeTypeName(textBox89, "Integer");
            this.structuresExtender.SetBindPropertyName(textBox89, null);
            textBox89.Location = new System.Drawing.Point(556, 208);
            textBox89.Name = "textBox89";
            textBox89.Size = new System.Drawing.Size(39, 21);
            textBox89.TabIndex = 243;
            // 
            // checkBox62
            // 
            this.structuresExtender.SetAttributeName(checkBox62, "BoltHole3NumX");
            this.structuresExtender.SetAttributeTypeName(checkBox62, null);
            checkBox62.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox62, "Checked");
            checkBox62.Checked = true;
            checkBox62.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox62, true);
            checkBox62.Location = new System.Drawing.Point(536, 211);
            checkBox62.Name = "checkBox62";
            checkBox62.Size = new System.Drawing.Size(15, 14);
            checkBox62.TabIndex = 242;
            checkBox62.UseVisualStyleBackColor = true;
            // 
            // textBox88
            // 
            this.structuresExtender.SetAttributeName(textBox88, "BoltHole3DX");
            this.structuresExtender.SetAttributeTypeName(textBox88, "Double");
            this.structuresExtender.SetBindPropertyName(textBox88, null);
            textBox88.Location = new System.Drawing.Point(556, 143);
            textBox88.Name = "textBox88";
            textBox88.Size = new System.Drawing.Size(50, 21);
            textBox88.TabIndex = 241;
            // 
            // checkBox61
            // 
            this.structuresExtender.SetAttributeName(checkBox61, "BoltHole3DX");
            this.structuresExtender.SetAttributeTypeName(checkBox61, null);
            checkBox61.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox61, "Checked");
            checkBox61.Checked = true;
            checkBox61.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox61, true);
            checkBox61.Location = new System.Drawing.Point(536, 146);
            checkBox61.Name = "checkBox61";
            checkBox61.Size = new System.Drawing.Size(15, 14);
            checkBox61.TabIndex = 240;
            checkBox61.UseVisualStyleBackColor = true;
            // 
            // textBox87
            // 
            this.structuresExtender.SetAttributeName(textBox87, "ZH15");
            this.structuresExtender.SetAttributeTypeName(textBox87, "Double");
            this.structuresExtender.SetBindPropertyName(textBox87, null);
            textBox87.Location = new System.Drawing.Point(295, 293);
            textBox87.Name = "textBox87";
            textBox87.Size = new System.Drawing.Size(50, 21);
            textBox87.TabIndex = 239;
            // 
            // checkBox57
            // 
            this.structuresExtender.SetAttributeName(checkBox57, "ZH15");
            this.structuresExtender.SetAttributeTypeName(checkBox57, null);
            checkBox57.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox57, "Checked");
            checkBox57.Checked = true;
            checkBox57.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox57, true);
            checkBox57.Location = new System.Drawing.Point(275, 296);
            checkBox57.Name = "checkBox57";
            checkBox57.Size = new System.Drawing.Size(15, 14);
            checkBox57.TabIndex = 238;
            checkBox57.UseVisualStyleBackColor = true;
            // 
            // textBox86
            // 
            this.structuresExtender.SetAttributeName(textBox86, "ZH14");
            this.structuresExtender.SetAttributeTypeName(textBox86, "Double");
            this.structuresExtender.SetBindPropertyName(textBox86, null);
            textBox86.Location = new System.Drawing.Point(295, 148);
            textBox86.Name = "textBox86";
            textBox86.Size = new System.Drawing.Size(50, 21);
            textBox86.TabIndex = 237;
            // 
            // checkBox56
            // 
            this.structuresExtender.SetAttributeName(checkBox56, "ZH14");
            this.structuresExtender.SetAttributeTypeName(checkBox56, null);
            checkBox56.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox56, "Checked");
            checkBox56.Checked = true;
            checkBox56.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox56, true);
            checkBox56.Location = new System.Drawing.Point(275, 151);
            checkBox56.Name = "checkBox56";
            checkBox56.Size = new System.Drawing.Size(15, 14);
            checkBox56.TabIndex = 236;
            checkBox56.UseVisualStyleBackColor = true;
            // 
            // textBox71
            // 
            this.structuresExtender.SetAttributeName(textBox71, "BoltHole3SizeY");
            this.structuresExtender.SetAttributeTypeName(textBox71, "Double");
            this.structuresExtender.SetBindPropertyName(textBox71, null);
            textBox71.Location = new System.Drawing.Point(92, 384);
            textBox71.Name = "textBox71";
            textBox71.Size = new System.Drawing.Size(50, 21);
            textBox71.TabIndex = 234;
            // 
            // checkBox55
            // 
            this.structuresExtender.SetAttributeName(checkBox55, "BoltHole3SizeY");
            this.structuresExtender.SetAttributeTypeName(checkBox55, null);
            checkBox55.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox55, "Checked");
            checkBox55.Checked = true;
            checkBox55.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox55, true);
            checkBox55.Location = new System.Drawing.Point(72, 387);
            checkBox55.Name = "checkBox55";
            checkBox55.Size = new System.Drawing.Size(15, 14);
            checkBox55.TabIndex = 233;
            checkBox55.UseVisualStyleBackColor = true;
            // 
            // textBox70
            // 
            this.structuresExtender.SetAttributeName(textBox70, "BoltHole3SizeX");
            this.structuresExtender.SetAttributeTypeName(textBox70, "Double");
            this.structuresExtender.SetBindPropertyName(textBox70, null);
            textBox70.Location = new System.Drawing.Point(179, 316);
            textBox70.Name = "textBox70";
            textBox70.Size = new System.Drawing.Size(50, 21);
            textBox70.TabIndex = 232;
            // 
            // checkBox54
            // 
            this.structuresExtender.SetAttributeName(checkBox54, "BoltHole3SizeX");
            this.structuresExtender.SetAttributeTypeName(checkBox54, null);
            checkBox54.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox54, "Checked");
            checkBox54.Checked = true;
            checkBox54.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox54, true);
            checkBox54.Location = new System.Drawing.Point(159, 319);
            checkBox54.Name = "checkBox54";
            checkBox54.Size = new System.Drawing.Size(15, 14);
            checkBox54.TabIndex = 231;
            checkBox54.UseVisualStyleBackColor = true;
            // 
            // textBox69
            // 
            this.structuresExtender.SetAttributeName(textBox69, "BoltHole3Size");
            this.structuresExtender.SetAttributeTypeName(textBox69, "Double");
            this.structuresExtender.SetBindPropertyName(textBox69, null);
            textBox69.Location = new System.Drawing.Point(65, 256);
            textBox69.Name = "textBox69";
            textBox69.Size = new System.Drawing.Size(74, 21);
            textBox69.TabIndex = 230;
            // 
            // checkBox53
            // 
            this.structuresExtender.SetAttributeName(checkBox53, "BoltHole3Size");
            this.structuresExtender.SetAttributeTypeName(checkBox53, null);
            checkBox53.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox53, "Checked");
            checkBox53.Checked = true;
            checkBox53.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox53, true);
            checkBox53.Location = new System.Drawing.Point(64, 235);
            checkBox53.Name = "checkBox53";
            checkBox53.Size = new System.Drawing.Size(60, 16);
            checkBox53.TabIndex = 229;
            checkBox53.Text = "洞直径";
            checkBox53.UseVisualStyleBackColor = true;
            // 
            // textBox47
            // 
            this.structuresExtender.SetAttributeName(textBox47, "ZH13");
            this.structuresExtender.SetAttributeTypeName(textBox47, "Double");
            this.structuresExtender.SetBindPropertyName(textBox47, null);
            textBox47.Location = new System.Drawing.Point(151, 32);
            textBox47.Name = "textBox47";
            textBox47.Size = new System.Drawing.Size(43, 21);
            textBox47.TabIndex = 227;
            // 
            // checkBox40
            // 
            this.structuresExtender.SetAttributeName(checkBox40, "ZH17");
            this.structuresExtender.SetAttributeTypeName(checkBox40, null);
            checkBox40.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox40, "Checked");
            checkBox40.Checked = true;
            checkBox40.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox40, true);
            checkBox40.Location = new System.Drawing.Point(35, 80);
            checkBox40.Name = "checkBox40";
            checkBox40.Size = new System.Drawing.Size(108, 16);
            checkBox40.TabIndex = 226;
            checkBox40.Text = "柱补强形式选择";
            checkBox40.UseVisualStyleBackColor = true;
            // 
            // textBox42
            // 
            this.structuresExtender.SetAttributeName(textBox42, "Plate8Prof");
            this.structuresExtender.SetAttributeTypeName(textBox42, "Double");
            this.structuresExtender.SetBindPropertyName(textBox42, null);
            textBox42.Location = new System.Drawing.Point(83, 31);
            textBox42.Name = "textBox42";
            textBox42.Size = new System.Drawing.Size(43, 21);
            textBox42.TabIndex = 212;
            // 
            // checkBox41
            // 
            this.structuresExtender.SetAttributeName(checkBox41, "Plate8Prof");
            this.structuresExtender.SetAttributeTypeName(checkBox41, null);
            checkBox41.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox41, "Checked");
            checkBox41.Checked = true;
            checkBox41.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox41, true);
            checkBox41.Location = new System.Drawing.Point(7, 33);
            checkBox41.Name = "checkBox41";
            checkBox41.Size = new System.Drawing.Size(72, 16);
            checkBox41.TabIndex = 213;
            checkBox41.Text = "柱补强板";
            checkBox41.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.structuresExtender.SetAttributeName(label18, null);
            this.structuresExtender.SetAttributeTypeName(label18, null);
            label18.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label18, null);
            label18.Location = new System.Drawing.Point(87, 9);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(137, 12);
            label18.TabIndex = 214;
            label18.Text = "t          b         h";
            // 
            // label19
            // 
            this.structuresExtender.SetAttributeName(label19, null);
            this.structuresExtender.SetAttributeTypeName(label19, null);
            label19.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label19, null);
            label19.Location = new System.Drawing.Point(279, 9);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(53, 12);
            label19.TabIndex = 215;
            label19.Text = "零件编号";
            // 
            // label20
            // 
            this.structuresExtender.SetAttributeName(label20, null);
            this.structuresExtender.SetAttributeTypeName(label20, null);
            label20.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label20, null);
            label20.Location = new System.Drawing.Point(414, 9);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(29, 12);
            label20.TabIndex = 216;
            label20.Text = "材料";
            // 
            // label21
            // 
            this.structuresExtender.SetAttributeName(label21, null);
            this.structuresExtender.SetAttributeTypeName(label21, null);
            label21.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label21, null);
            label21.Location = new System.Drawing.Point(566, 9);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(29, 12);
            label21.TabIndex = 217;
            label21.Text = "名称";
            // 
            // textBox43
            // 
            this.structuresExtender.SetAttributeName(textBox43, "Plate8PartPre");
            this.structuresExtender.SetAttributeTypeName(textBox43, "String");
            this.structuresExtender.SetBindPropertyName(textBox43, null);
            textBox43.Location = new System.Drawing.Point(276, 32);
            textBox43.Name = "textBox43";
            textBox43.Size = new System.Drawing.Size(44, 21);
            textBox43.TabIndex = 218;
            // 
            // checkBox42
            // 
            this.structuresExtender.SetAttributeName(checkBox42, "Plate8PartPre");
            this.structuresExtender.SetAttributeTypeName(checkBox42, null);
            checkBox42.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox42, "Checked");
            checkBox42.Checked = true;
            checkBox42.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox42, true);
            checkBox42.Location = new System.Drawing.Point(255, 34);
            checkBox42.Name = "checkBox42";
            checkBox42.Size = new System.Drawing.Size(15, 14);
            checkBox42.TabIndex = 219;
            checkBox42.UseVisualStyleBackColor = true;
            // 
            // textBox44
            // 
            this.structuresExtender.SetAttributeName(textBox44, "Plate8PartSta");
            this.structuresExtender.SetAttributeTypeName(textBox44, "Integer");
            this.structuresExtender.SetBindPropertyName(textBox44, null);
            textBox44.Location = new System.Drawing.Point(326, 32);
            textBox44.Name = "textBox44";
            textBox44.Size = new System.Drawing.Size(42, 21);
            textBox44.TabIndex = 220;
            // 
            // materialCatalog10
            // 
            this.structuresExtender.SetAttributeName(materialCatalog10, null);
            this.structuresExtender.SetAttributeTypeName(materialCatalog10, null);
            materialCatalog10.BackColor = System.Drawing.Color.Transparent;
            this.structuresExtender.SetBindPropertyName(materialCatalog10, null);
            materialCatalog10.Location = new System.Drawing.Point(480, 33);
            materialCatalog10.Name = "materialCatalog10";
            materialCatalog10.SelectedMaterial = "";
            materialCatalog10.Size = new System.Drawing.Size(52, 18);
            materialCatalog10.TabIndex = 221;
            materialCatalog10.SelectClicked += new System.EventHandler(materialCatalog10_SelectClicked);
            materialCatalog10.SelectionDone += new System.EventHandler(materialCatalog10_SelectionDone);
            // 
            // textBox45
            // 
            this.structuresExtender.SetAttributeName(textBox45, "Plate8Mat");
            this.structuresExtender.SetAttributeTypeName(textBox45, "String");
            this.structuresExtender.SetBindPropertyName(textBox45, null);
            textBox45.Location = new System.Drawing.Point(410, 32);
            textBox45.Name = "textBox45";
            textBox45.Size = new System.Drawing.Size(64, 21);
            textBox45.TabIndex = 222;
            // 
            // checkBox51
            // 
            this.structuresExtender.SetAttributeName(checkBox51, "Plate8Mat");
            this.structuresExtender.SetAttributeTypeName(checkBox51, null);
            checkBox51.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox51, "Checked");
            checkBox51.Checked = true;
            checkBox51.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox51, true);
            checkBox51.Location = new System.Drawing.Point(389, 35);
            checkBox51.Name = "checkBox51";
            checkBox51.Size = new System.Drawing.Size(15, 14);
            checkBox51.TabIndex = 223;
            checkBox51.UseVisualStyleBackColor = true;
            // 
            // textBox46
            // 
            this.structuresExtender.SetAttributeName(textBox46, "Plate8Name");
            this.structuresExtender.SetAttributeTypeName(textBox46, "String");
            this.structuresExtender.SetBindPropertyName(textBox46, null);
            textBox46.Location = new System.Drawing.Point(568, 32);
            textBox46.Name = "textBox46";
            textBox46.Size = new System.Drawing.Size(82, 21);
            textBox46.TabIndex = 224;
            // 
            // checkBox52
            // 
            this.structuresExtender.SetAttributeName(checkBox52, "Plate8Name");
            this.structuresExtender.SetAttributeTypeName(checkBox52, null);
            checkBox52.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(checkBox52, "Checked");
            checkBox52.Checked = true;
            checkBox52.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(checkBox52, true);
            checkBox52.Location = new System.Drawing.Point(548, 34);
            checkBox52.Name = "checkBox52";
            checkBox52.Size = new System.Drawing.Size(15, 14);
            checkBox52.TabIndex = 225;
            checkBox52.UseVisualStyleBackColor = true;
            // 
            // imageComboBox4
            // 
            this.structuresExtender.SetAttributeName(imageComboBox4, "ZH17");
            this.structuresExtender.SetAttributeTypeName(imageComboBox4, "Integer");
            imageComboBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            imageComboBox4.BackColor = System.Drawing.Color.Transparent;
            imageComboBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(imageComboBox4, "SelectedIndex");
            imageComboBox4.DefaultValue = "";
            imageComboBox4.Location = new System.Drawing.Point(35, 102);
            imageComboBox4.MaximumSize = new System.Drawing.Size(5000, 5000);
            imageComboBox4.MinimumSize = new System.Drawing.Size(0, 100);
            imageComboBox4.Name = "imageComboBox4";
            imageComboBox4.OptionList = ((Tekla.Structures.Dialog.UIControls.ImageList)(resources.GetObject("imageComboBox4.OptionList")));
            imageComboBox4.SelectedIndex = 0;
            imageComboBox4.SelectedItem = resources.GetObject("imageComboBox4.SelectedItem");
            imageComboBox4.Size = new System.Drawing.Size(163, 102);
            imageComboBox4.TabIndex = 211;
            // 
            // pictureBox8
            // 
            this.structuresExtender.SetAttributeName(pictureBox8, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox8, null);
            this.structuresExtender.SetBindPropertyName(pictureBox8, null);
            pictureBox8.Image = global::ClassLibrary6.Properties.Resources.带孔补强板尺寸1;
            pictureBox8.Location = new System.Drawing.Point(338, 69);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(225, 350);
            pictureBox8.TabIndex = 235;
            pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.structuresExtender.SetAttributeName(pictureBox7, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox7, null);
            this.structuresExtender.SetBindPropertyName(pictureBox7, null);
            pictureBox7.Image = global::ClassLibrary6.Properties.Resources.长孔;
            pictureBox7.Location = new System.Drawing.Point(64, 235);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(91, 150);
            pictureBox7.TabIndex = 228;
            pictureBox7.TabStop = false;
            // 
            // tabPage14
            // 
            this.structuresExtender.SetAttributeName(tabPage14, null);
            this.structuresExtender.SetAttributeTypeName(tabPage14, null);
            tabPage14.BackColor = System.Drawing.SystemColors.Control;
            this.structuresExtender.SetBindPropertyName(tabPage14, null);
            tabPage14.Controls.Add(label34);
            tabPage14.Controls.Add(label33);
            tabPage14.Controls.Add(label32);
            tabPage14.Controls.Add(button15);
            tabPage14.Controls.Add(label28);
            tabPage14.Controls.Add(label29);
            tabPage14.Controls.Add(label30);
            tabPage14.Controls.Add(label31);
            tabPage14.Controls.Add(label35);
            tabPage14.Controls.Add(dataGridView1);
            tabPage14.Controls.Add(pictureBox14);
            tabPage14.Location = new System.Drawing.Point(4, 22);
            tabPage14.Name = "tabPage14";
            tabPage14.Size = new System.Drawing.Size(680, 444);
            tabPage14.TabIndex = 9;
            tabPage14.Text = "表格输入";
            // 
            // label34
            // 
            this.structuresExtender.SetAttributeName(label34, null);
            this.structuresExtender.SetAttributeTypeName(label34, null);
            label34.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label34, null);
            label34.Location = new System.Drawing.Point(402, 340);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(11, 12);
            label34.TabIndex = 413;
            label34.Text = "E";
            // 
            // label33
            // 
            this.structuresExtender.SetAttributeName(label33, null);
            this.structuresExtender.SetAttributeTypeName(label33, null);
            label33.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label33, null);
            label33.Location = new System.Drawing.Point(399, 272);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(11, 12);
            label33.TabIndex = 412;
            label33.Text = "D";
            // 
            // label32
            // 
            this.structuresExtender.SetAttributeName(label32, null);
            this.structuresExtender.SetAttributeTypeName(label32, null);
            label32.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label32, null);
            label32.Location = new System.Drawing.Point(403, 306);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(59, 12);
            label32.TabIndex = 411;
            label32.Text = "NumY*DisY";
            // 
            // button15
            // 
            this.structuresExtender.SetAttributeName(button15, null);
            this.structuresExtender.SetAttributeTypeName(button15, null);
            button15.BackColor = System.Drawing.Color.DodgerBlue;
            this.structuresExtender.SetBindPropertyName(button15, null);
            button15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button15.ForeColor = System.Drawing.Color.White;
            button15.Location = new System.Drawing.Point(508, 219);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(137, 39);
            button15.TabIndex = 410;
            button15.Text = "批量输出节点属性";
            button15.UseVisualStyleBackColor = false;
            button15.Click += new System.EventHandler(button15_Click_1);
            // 
            // label28
            // 
            this.structuresExtender.SetAttributeName(label28, null);
            this.structuresExtender.SetAttributeTypeName(label28, null);
            label28.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label28, null);
            label28.Location = new System.Drawing.Point(282, 306);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(77, 12);
            label28.TabIndex = 409;
            label28.Text = "节点板厚度t1";
            // 
            // label29
            // 
            this.structuresExtender.SetAttributeName(label29, null);
            this.structuresExtender.SetAttributeTypeName(label29, null);
            label29.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label29, null);
            label29.Location = new System.Drawing.Point(381, 393);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(11, 12);
            label29.TabIndex = 408;
            label29.Text = "C";
            // 
            // label30
            // 
            this.structuresExtender.SetAttributeName(label30, null);
            this.structuresExtender.SetAttributeTypeName(label30, null);
            label30.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label30, null);
            label30.Location = new System.Drawing.Point(300, 414);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(59, 12);
            label30.TabIndex = 407;
            label30.Text = "NumX*DisX";
            // 
            // label31
            // 
            this.structuresExtender.SetAttributeName(label31, null);
            this.structuresExtender.SetAttributeTypeName(label31, null);
            label31.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label31, null);
            label31.Location = new System.Drawing.Point(273, 391);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(11, 12);
            label31.TabIndex = 406;
            label31.Text = "B";
            // 
            // label35
            // 
            this.structuresExtender.SetAttributeName(label35, null);
            this.structuresExtender.SetAttributeTypeName(label35, null);
            label35.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(label35, null);
            label35.Location = new System.Drawing.Point(273, 252);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(11, 12);
            label35.TabIndex = 405;
            label35.Text = "A";
            // 
            // dataGridView1
            // 
            this.structuresExtender.SetAttributeName(dataGridView1, null);
            this.structuresExtender.SetAttributeTypeName(dataGridView1, null);
            this.structuresExtender.SetBindPropertyName(dataGridView1, null);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6,
            Column7,
            Column8,
            Column9,
            Column10,
            Column13,
            Column14,
            Column11});
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Location = new System.Drawing.Point(6, 11);
            dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.Size = new System.Drawing.Size(652, 190);
            dataGridView1.TabIndex = 404;
            // 
            // Column1
            // 
            Column1.HeaderText = "钢梁规格";
            Column1.Name = "Column1";
            Column1.Width = 85;
            // 
            // Column2
            // 
            Column2.HeaderText = "A";
            Column2.Name = "Column2";
            Column2.Width = 40;
            // 
            // Column3
            // 
            Column3.HeaderText = "B";
            Column3.Name = "Column3";
            Column3.Width = 40;
            // 
            // Column4
            // 
            Column4.HeaderText = "NumX";
            Column4.Name = "Column4";
            Column4.Width = 45;
            // 
            // Column5
            // 
            Column5.HeaderText = "DisX";
            Column5.Name = "Column5";
            Column5.Width = 45;
            // 
            // Column6
            // 
            Column6.HeaderText = "C";
            Column6.Name = "Column6";
            Column6.Width = 40;
            // 
            // Column7
            // 
            Column7.HeaderText = "D";
            Column7.Name = "Column7";
            Column7.Width = 40;
            // 
            // Column8
            // 
            Column8.HeaderText = "NumY";
            Column8.Name = "Column8";
            Column8.Width = 45;
            // 
            // Column9
            // 
            Column9.HeaderText = "DisY";
            Column9.Name = "Column9";
            Column9.Width = 45;
            // 
            // Column10
            // 
            Column10.HeaderText = "E";
            Column10.Name = "Column10";
            Column10.Width = 35;
            // 
            // Column13
            // 
            Column13.HeaderText = "直径";
            Column13.Name = "Column13";
            Column13.Width = 40;
            // 
            // Column14
            // 
            Column14.HeaderText = "标准";
            Column14.Name = "Column14";
            Column14.Width = 60;
            // 
            // Column11
            // 
            Column11.HeaderText = "t1";
            Column11.Name = "Column11";
            Column11.Width = 35;
            // 
            // contextMenuStrip1
            // 
            this.structuresExtender.SetAttributeName(contextMenuStrip1, null);
            this.structuresExtender.SetAttributeTypeName(contextMenuStrip1, null);
            this.structuresExtender.SetBindPropertyName(contextMenuStrip1, null);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cAD中拾取文本ToolStripMenuItem,
            清空ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(162, 48);
            // 
            // cAD中拾取文本ToolStripMenuItem
            // 
            cAD中拾取文本ToolStripMenuItem.Name = "cAD中拾取文本ToolStripMenuItem";
            cAD中拾取文本ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            cAD中拾取文本ToolStripMenuItem.Text = "CAD中拾取文本";
            cAD中拾取文本ToolStripMenuItem.Click += new System.EventHandler(cAD中拾取文本ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            清空ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            清空ToolStripMenuItem.Text = "清空";
            清空ToolStripMenuItem.Click += new System.EventHandler(清空ToolStripMenuItem_Click);
            // 
            // pictureBox14
            // 
            this.structuresExtender.SetAttributeName(pictureBox14, null);
            this.structuresExtender.SetAttributeTypeName(pictureBox14, null);
            pictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox14.BackgroundImage")));
            this.structuresExtender.SetBindPropertyName(pictureBox14, null);
            pictureBox14.Location = new System.Drawing.Point(147, 219);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(263, 217);
            pictureBox14.TabIndex = 414;
            pictureBox14.TabStop = false;
            // 
            // button5
            // 
            this.structuresExtender.SetAttributeName(button5, null);
            this.structuresExtender.SetAttributeTypeName(button5, null);
            button5.BackColor = System.Drawing.Color.SteelBlue;
            this.structuresExtender.SetBindPropertyName(button5, null);
            button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button5.ForeColor = System.Drawing.Color.White;
            button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button5.Location = new System.Drawing.Point(160, 6);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(121, 30);
            button5.TabIndex = 90;
            button5.Text = "修改相同节点";
            button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(button5, "修改模型中相同的节点");
            button5.UseVisualStyleBackColor = false;
            button5.Click += new System.EventHandler(button1_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "前边.jpg");
            imageList1.Images.SetKeyName(1, "后边.jpg");
        }
	}
