using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;


    
    public partial class WELLARIX : PluginFormBase
    {
        //_______________________控件初始化________________________
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELLARIX));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.checkBox105 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox152 = new System.Windows.Forms.TextBox();
            this.checkBox120 = new System.Windows.Forms.CheckBox();
            this.textBox151 = new System.Windows.Forms.TextBox();
            this.checkBox119 = new System.Windows.Forms.CheckBox();
            this.textBox150 = new System.Windows.Forms.TextBox();
            this.checkBox118 = new System.Windows.Forms.CheckBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox116 = new System.Windows.Forms.CheckBox();
            this.textBox144 = new System.Windows.Forms.TextBox();
            this.textBox145 = new System.Windows.Forms.TextBox();
            this.checkBox112 = new System.Windows.Forms.CheckBox();
            this.textBox146 = new System.Windows.Forms.TextBox();
            this.checkBox113 = new System.Windows.Forms.CheckBox();
            this.textBox147 = new System.Windows.Forms.TextBox();
            this.materialCatalog16 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox148 = new System.Windows.Forms.TextBox();
            this.checkBox114 = new System.Windows.Forms.CheckBox();
            this.textBox149 = new System.Windows.Forms.TextBox();
            this.checkBox115 = new System.Windows.Forms.CheckBox();
            this.textBox139 = new System.Windows.Forms.TextBox();
            this.checkBox108 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox140 = new System.Windows.Forms.TextBox();
            this.checkBox109 = new System.Windows.Forms.CheckBox();
            this.textBox141 = new System.Windows.Forms.TextBox();
            this.materialCatalog15 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox142 = new System.Windows.Forms.TextBox();
            this.checkBox110 = new System.Windows.Forms.CheckBox();
            this.textBox143 = new System.Windows.Forms.TextBox();
            this.checkBox111 = new System.Windows.Forms.CheckBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.checkBox69 = new System.Windows.Forms.CheckBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.checkBox68 = new System.Windows.Forms.CheckBox();
            this.textBox93 = new System.Windows.Forms.TextBox();
            this.checkBox67 = new System.Windows.Forms.CheckBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox66 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.materialCatalog4 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.materialCatalog7 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.materialCatalog6 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.materialCatalog5 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.checkBox137 = new System.Windows.Forms.CheckBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.checkBox129 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.checkBox131 = new System.Windows.Forms.CheckBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.checkBox132 = new System.Windows.Forms.CheckBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBox133 = new System.Windows.Forms.CheckBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.checkBox134 = new System.Windows.Forms.CheckBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox71 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox72 = new System.Windows.Forms.CheckBox();
            this.textBox103 = new System.Windows.Forms.TextBox();
            this.checkBox73 = new System.Windows.Forms.CheckBox();
            this.textBox104 = new System.Windows.Forms.TextBox();
            this.materialCatalog13 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox105 = new System.Windows.Forms.TextBox();
            this.checkBox74 = new System.Windows.Forms.CheckBox();
            this.textBox106 = new System.Windows.Forms.TextBox();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.checkBox79 = new System.Windows.Forms.CheckBox();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.materialCatalog11 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.textBox79 = new System.Windows.Forms.TextBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.materialCatalog12 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.textBox84 = new System.Windows.Forms.TextBox();
            this.checkBox70 = new System.Windows.Forms.CheckBox();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBox136 = new System.Windows.Forms.CheckBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.checkBox135 = new System.Windows.Forms.CheckBox();
            this.profileCatalog2 = new Tekla.Structures.Dialog.UIControls.ProfileCatalog();
            this.imageComboBox5 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.checkBox130 = new System.Windows.Forms.CheckBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox128 = new System.Windows.Forms.CheckBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.checkBox85 = new System.Windows.Forms.CheckBox();
            this.checkBox83 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox102 = new System.Windows.Forms.CheckBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.checkBox88 = new System.Windows.Forms.CheckBox();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.checkBox87 = new System.Windows.Forms.CheckBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.checkBox86 = new System.Windows.Forms.CheckBox();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.checkBox84 = new System.Windows.Forms.CheckBox();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.checkBox82 = new System.Windows.Forms.CheckBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.checkBox81 = new System.Windows.Forms.CheckBox();
            this.textBox110 = new System.Windows.Forms.TextBox();
            this.checkBox80 = new System.Windows.Forms.CheckBox();
            this.imageComboBox2 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.checkBox75 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.checkBox76 = new System.Windows.Forms.CheckBox();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.materialCatalog8 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.checkBox77 = new System.Windows.Forms.CheckBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.checkBox78 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.checkBox58 = new System.Windows.Forms.CheckBox();
            this.checkBox59 = new System.Windows.Forms.CheckBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.boltCatalogSize1 = new Tekla.Structures.Dialog.UIControls.BoltCatalogSize();
            this.boltCatalogStandard1 = new Tekla.Structures.Dialog.UIControls.BoltCatalogStandard();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox126 = new System.Windows.Forms.CheckBox();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.checkBox121 = new System.Windows.Forms.CheckBox();
            this.checkBox103 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.checkBox117 = new System.Windows.Forms.CheckBox();
            this.textBox137 = new System.Windows.Forms.TextBox();
            this.checkBox106 = new System.Windows.Forms.CheckBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.checkBox107 = new System.Windows.Forms.CheckBox();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.checkBox93 = new System.Windows.Forms.CheckBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.checkBox92 = new System.Windows.Forms.CheckBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.checkBox91 = new System.Windows.Forms.CheckBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.checkBox90 = new System.Windows.Forms.CheckBox();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.checkBox89 = new System.Windows.Forms.CheckBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.materialCatalog3 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.materialCatalog2 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.materialCatalog1 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.ImageComboBox1 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
            this.LiutuiTYPE1 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.LiutuiTYPE2 = new System.Windows.Forms.PictureBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.checkBox122 = new System.Windows.Forms.CheckBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.checkBox123 = new System.Windows.Forms.CheckBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.checkBox124 = new System.Windows.Forms.CheckBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.checkBox125 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox131 = new System.Windows.Forms.TextBox();
            this.checkBox101 = new System.Windows.Forms.CheckBox();
            this.textBox130 = new System.Windows.Forms.TextBox();
            this.checkBox100 = new System.Windows.Forms.CheckBox();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.checkBox99 = new System.Windows.Forms.CheckBox();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.checkBox98 = new System.Windows.Forms.CheckBox();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.checkBox97 = new System.Windows.Forms.CheckBox();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.checkBox96 = new System.Windows.Forms.CheckBox();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.checkBox95 = new System.Windows.Forms.CheckBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.checkBox94 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.materialCatalog9 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.imageComboBox3 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.checkBox104 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox91 = new System.Windows.Forms.TextBox();
            this.checkBox64 = new System.Windows.Forms.CheckBox();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.checkBox65 = new System.Windows.Forms.CheckBox();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.checkBox63 = new System.Windows.Forms.CheckBox();
            this.textBox89 = new System.Windows.Forms.TextBox();
            this.checkBox62 = new System.Windows.Forms.CheckBox();
            this.textBox88 = new System.Windows.Forms.TextBox();
            this.checkBox61 = new System.Windows.Forms.CheckBox();
            this.textBox87 = new System.Windows.Forms.TextBox();
            this.checkBox57 = new System.Windows.Forms.CheckBox();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.materialCatalog10 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.imageComboBox4 = new Tekla.Structures.Dialog.UIControls.ImageComboBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cAD中拾取文本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button5 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.checkBox127 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.saveLoad1 = new Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LiutuiTYPE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiutuiTYPE2)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1面板
            // 
            this.structuresExtender.SetAttributeName(this.tabControl1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
            this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0x86)));
            this.tabControl1.Location = new System.Drawing.Point(3, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(688, 470);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage4标签页
            // 
            this.structuresExtender.SetAttributeName(this.tabPage4, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage4, null);
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.structuresExtender.SetBindPropertyName(this.tabPage4, null);
            this.tabPage4.Controls.Add(this.pictureBox17);
            this.tabPage4.Controls.Add(this.pictureBox18);
            this.tabPage4.Controls.Add(this.comboBox8);
            this.tabPage4.Controls.Add(this.checkBox105);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.textBox36);
            this.tabPage4.Controls.Add(this.textBox152);
            this.tabPage4.Controls.Add(this.checkBox120);
            this.tabPage4.Controls.Add(this.textBox151);
            this.tabPage4.Controls.Add(this.checkBox119);
            this.tabPage4.Controls.Add(this.textBox150);
            this.tabPage4.Controls.Add(this.checkBox118);
            this.tabPage4.Controls.Add(this.comboBox7);
            this.tabPage4.Controls.Add(this.checkBox116);
            this.tabPage4.Controls.Add(this.textBox144);
            this.tabPage4.Controls.Add(this.textBox145);//垫板厚
            this.tabPage4.Controls.Add(this.checkBox112);
            this.tabPage4.Controls.Add(this.textBox146);//钢梁垫板编号
            this.tabPage4.Controls.Add(this.checkBox113);
            this.tabPage4.Controls.Add(this.textBox147);//钢梁垫板编号起始
            this.tabPage4.Controls.Add(this.materialCatalog16);
            this.tabPage4.Controls.Add(this.textBox148);
            this.tabPage4.Controls.Add(this.checkBox114);
            this.tabPage4.Controls.Add(this.textBox149);
            this.tabPage4.Controls.Add(this.checkBox115);
            this.tabPage4.Controls.Add(this.textBox139);
            this.tabPage4.Controls.Add(this.checkBox108);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.textBox140);
            this.tabPage4.Controls.Add(this.checkBox109);
            this.tabPage4.Controls.Add(this.textBox141);
            this.tabPage4.Controls.Add(this.materialCatalog15);//材料目录
            this.tabPage4.Controls.Add(this.textBox142);
            this.tabPage4.Controls.Add(this.checkBox110);
            this.tabPage4.Controls.Add(this.textBox143);
            this.tabPage4.Controls.Add(this.checkBox111);
            this.tabPage4.Controls.Add(this.textBox10);
            this.tabPage4.Controls.Add(this.checkBox8);
            this.tabPage4.Controls.Add(this.textBox9);
            this.tabPage4.Controls.Add(this.checkBox7);
            this.tabPage4.Controls.Add(this.pictureBox2);
            this.tabPage4.Controls.Add(this.textBox8);//钢梁洞口半径
            this.tabPage4.Controls.Add(this.checkBox4);
            this.tabPage4.Controls.Add(this.textBox2);
            this.tabPage4.Controls.Add(this.textBox1);
            this.tabPage4.Controls.Add(this.checkBox3);
            this.tabPage4.Controls.Add(this.checkBox1);
            this.tabPage4.Controls.Add(this.comboBox4);
            this.tabPage4.Controls.Add(this.checkBox2);
            this.tabPage4.Controls.Add(this.pictureBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(680, 444);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "钢梁切割";
            // 
            // pictureBox17
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox17, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox17, null);
            this.pictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.pictureBox17, null);
            this.pictureBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(515, 217);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(135, 140);
            this.pictureBox17.TabIndex = 415;
            this.toolTip1.SetToolTip(this.pictureBox17, "优化详图工作 构筑美好生活");
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Click += new System.EventHandler(this.pictureBox17_Click);
            // 
            // pictureBox18
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox18, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox18, null);
            this.pictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.structuresExtender.SetBindPropertyName(this.pictureBox18, null);
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(524, 363);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(110, 48);
            this.pictureBox18.TabIndex = 414;
            this.toolTip1.SetToolTip(this.pictureBox18, "优化详图工作 构筑美好生活");
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.pictureBox18_Click);
            // 
            // comboBox8
            // 
            this.structuresExtender.SetAttributeName(this.comboBox8, "ZH1D");
            this.structuresExtender.SetAttributeTypeName(this.comboBox8, "Integer");
            this.structuresExtender.SetBindPropertyName(this.comboBox8, "SelectedIndex");
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "焊接到梁上",
            "焊接到柱上",
            "不焊接"});
            this.comboBox8.Location = new System.Drawing.Point(130, 144);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(96, 20);
            this.comboBox8.TabIndex = 266;
            // 
            // checkBox105
            // 
            this.structuresExtender.SetAttributeName(this.checkBox105, "ZH1D");
            this.structuresExtender.SetAttributeTypeName(this.checkBox105, null);
            this.checkBox105.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox105, "Checked");
            this.checkBox105.Checked = true;
            this.checkBox105.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox105, true);
            this.checkBox105.Location = new System.Drawing.Point(15, 145);
            this.checkBox105.Name = "checkBox105";
            this.checkBox105.Size = new System.Drawing.Size(72, 16);
            this.checkBox105.TabIndex = 265;
            this.checkBox105.Text = "垫板焊接";
            this.checkBox105.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.structuresExtender.SetAttributeName(this.groupBox2, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox2, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox2, null);
            this.groupBox2.Location = new System.Drawing.Point(8, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(652, 2);
            this.groupBox2.TabIndex = 264;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // textBox36
            // 
            this.structuresExtender.SetAttributeName(this.textBox36, "ZH44");
            this.structuresExtender.SetAttributeTypeName(this.textBox36, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox36, null);
            this.textBox36.Location = new System.Drawing.Point(186, 29);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(68, 21);
            this.textBox36.TabIndex = 263;
            // 
            // textBox152
            // 
            this.structuresExtender.SetAttributeName(this.textBox152, "ZH20");
            this.structuresExtender.SetAttributeTypeName(this.textBox152, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox152, null);
            this.textBox152.Location = new System.Drawing.Point(362, 95);
            this.textBox152.Name = "textBox152";
            this.textBox152.Size = new System.Drawing.Size(41, 21);
            this.textBox152.TabIndex = 262;
            // 
            // checkBox120
            // 
            this.structuresExtender.SetAttributeName(this.checkBox120, "ZH20");
            this.structuresExtender.SetAttributeTypeName(this.checkBox120, null);
            this.checkBox120.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox120, "Checked");
            this.checkBox120.Checked = true;
            this.checkBox120.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox120, true);
            this.checkBox120.Location = new System.Drawing.Point(343, 98);
            this.checkBox120.Name = "checkBox120";
            this.checkBox120.Size = new System.Drawing.Size(15, 14);
            this.checkBox120.TabIndex = 261;
            this.checkBox120.UseVisualStyleBackColor = true;
            // 
            // textBox151
            // 
            this.structuresExtender.SetAttributeName(this.textBox151, "ZH21");
            this.structuresExtender.SetAttributeTypeName(this.textBox151, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox151, null);
            this.textBox151.Location = new System.Drawing.Point(455, 137);
            this.textBox151.Name = "textBox151";
            this.textBox151.Size = new System.Drawing.Size(53, 21);
            this.textBox151.TabIndex = 260;
            // 
            // checkBox119
            // 
            this.structuresExtender.SetAttributeName(this.checkBox119, "ZH21");
            this.structuresExtender.SetAttributeTypeName(this.checkBox119, null);
            this.checkBox119.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox119, "Checked");
            this.checkBox119.Checked = true;
            this.checkBox119.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox119, true);
            this.checkBox119.Location = new System.Drawing.Point(436, 140);
            this.checkBox119.Name = "checkBox119";
            this.checkBox119.Size = new System.Drawing.Size(15, 14);
            this.checkBox119.TabIndex = 259;
            this.checkBox119.UseVisualStyleBackColor = true;
            // 
            // textBox150
            // 
            this.structuresExtender.SetAttributeName(this.textBox150, "ZH19");
            this.structuresExtender.SetAttributeTypeName(this.textBox150, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox150, null);
            this.textBox150.Location = new System.Drawing.Point(448, 277);
            this.textBox150.Name = "textBox150";
            this.textBox150.Size = new System.Drawing.Size(53, 21);
            this.textBox150.TabIndex = 258;
            // 
            // checkBox118
            // 
            this.structuresExtender.SetAttributeName(this.checkBox118, "ZH19");
            this.structuresExtender.SetAttributeTypeName(this.checkBox118, null);
            this.checkBox118.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox118, "Checked");
            this.checkBox118.Checked = true;
            this.checkBox118.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox118, true);
            this.checkBox118.Location = new System.Drawing.Point(429, 280);
            this.checkBox118.Name = "checkBox118";
            this.checkBox118.Size = new System.Drawing.Size(15, 14);
            this.checkBox118.TabIndex = 257;
            this.checkBox118.UseVisualStyleBackColor = true;
            // 
            // comboBox7
            // 
            this.structuresExtender.SetAttributeName(this.comboBox7, "ZH18");
            this.structuresExtender.SetAttributeTypeName(this.comboBox7, "Integer");
            this.structuresExtender.SetBindPropertyName(this.comboBox7, "SelectedIndex");
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "无",
            "创建"});
            this.comboBox7.Location = new System.Drawing.Point(592, 178);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(56, 20);
            this.comboBox7.TabIndex = 255;
            this.comboBox7.Text = "无";
            // 
            // checkBox116
            // 
            this.structuresExtender.SetAttributeName(this.checkBox116, "ZH18");
            this.structuresExtender.SetAttributeTypeName(this.checkBox116, null);
            this.checkBox116.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox116, "Checked");
            this.checkBox116.Checked = true;
            this.checkBox116.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox116, true);
            this.checkBox116.Location = new System.Drawing.Point(477, 179);
            this.checkBox116.Name = "checkBox116";
            this.checkBox116.Size = new System.Drawing.Size(108, 16);
            this.checkBox116.TabIndex = 254;
            this.checkBox116.Text = "是否创建柱顶板";
            this.checkBox116.UseVisualStyleBackColor = true;
            // 
            // textBox144
            // 
            this.structuresExtender.SetAttributeName(this.textBox144, "BeamP1B");
            this.structuresExtender.SetAttributeTypeName(this.textBox144, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox144, null);
            this.textBox144.Location = new System.Drawing.Point(137, 29);
            this.textBox144.Name = "textBox144";
            this.textBox144.Size = new System.Drawing.Size(43, 21);
            this.textBox144.TabIndex = 253;
            // 
            // textBox145
            // 
            this.structuresExtender.SetAttributeName(this.textBox145, "BeamP1T");
            this.structuresExtender.SetAttributeTypeName(this.textBox145, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox145, null);
            this.textBox145.Location = new System.Drawing.Point(90, 28);
            this.textBox145.Name = "textBox145";
            this.textBox145.Size = new System.Drawing.Size(43, 21);
            this.textBox145.TabIndex = 243;
            // 
            // checkBox112
            // 
            this.structuresExtender.SetAttributeName(this.checkBox112, "BeamP1T");
            this.structuresExtender.SetAttributeTypeName(this.checkBox112, null);
            this.checkBox112.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox112, "Checked");
            this.checkBox112.Checked = true;
            this.checkBox112.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox112, true);
            this.checkBox112.Location = new System.Drawing.Point(14, 30);
            this.checkBox112.Name = "checkBox112";
            this.checkBox112.Size = new System.Drawing.Size(72, 16);
            this.checkBox112.TabIndex = 244;
            this.checkBox112.Text = "钢梁垫板";
            this.checkBox112.UseVisualStyleBackColor = true;
            // 
            // textBox146
            // 
            this.structuresExtender.SetAttributeName(this.textBox146, "BeamP1PartPre");
            this.structuresExtender.SetAttributeTypeName(this.textBox146, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox146, null);
            this.textBox146.Location = new System.Drawing.Point(283, 29);
            this.textBox146.Name = "textBox146";
            this.textBox146.Size = new System.Drawing.Size(44, 21);
            this.textBox146.TabIndex = 245;
            // 
            // checkBox113
            // 
            this.structuresExtender.SetAttributeName(this.checkBox113, "BeamP1PartPre");
            this.structuresExtender.SetAttributeTypeName(this.checkBox113, null);
            this.checkBox113.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox113, "Checked");
            this.checkBox113.Checked = true;
            this.checkBox113.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox113, true);
            this.checkBox113.Location = new System.Drawing.Point(262, 31);
            this.checkBox113.Name = "checkBox113";
            this.checkBox113.Size = new System.Drawing.Size(15, 14);
            this.checkBox113.TabIndex = 246;
            this.checkBox113.UseVisualStyleBackColor = true;
            // 
            // textBox147
            // 
            this.structuresExtender.SetAttributeName(this.textBox147, "BeamP1PartSta");
            this.structuresExtender.SetAttributeTypeName(this.textBox147, "Integer");
            this.structuresExtender.SetBindPropertyName(this.textBox147, null);
            this.textBox147.Location = new System.Drawing.Point(333, 29);
            this.textBox147.Name = "textBox147";
            this.textBox147.Size = new System.Drawing.Size(42, 21);
            this.textBox147.TabIndex = 247;
            // 
            // materialCatalog16
            // 
            this.structuresExtender.SetAttributeName(this.materialCatalog16, null);
            this.structuresExtender.SetAttributeTypeName(this.materialCatalog16, null);
            this.materialCatalog16.BackColor = System.Drawing.Color.Blue;
            this.structuresExtender.SetBindPropertyName(this.materialCatalog16, null);
            this.materialCatalog16.Location = new System.Drawing.Point(487, 30);
            this.materialCatalog16.Name = "materialCatalog16";
            this.materialCatalog16.SelectedMaterial = "";
            this.materialCatalog16.Size = new System.Drawing.Size(52, 18);
            this.materialCatalog16.TabIndex = 248;
            this.materialCatalog16.SelectClicked += new System.EventHandler(this.materialCatalog16_SelectClicked);
            this.materialCatalog16.SelectionDone += new System.EventHandler(this.materialCatalog16_SelectionDone);
            // 
            // textBox148
            // 
            this.structuresExtender.SetAttributeName(this.textBox148, "BeamP1Mat");
            this.structuresExtender.SetAttributeTypeName(this.textBox148, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox148, null);
            this.textBox148.Location = new System.Drawing.Point(417, 29);
            this.textBox148.Name = "textBox148";
            this.textBox148.Size = new System.Drawing.Size(64, 21);
            this.textBox148.TabIndex = 249;
            // 
            // checkBox114
            // 
            this.structuresExtender.SetAttributeName(this.checkBox114, "BeamP1Mat");
            this.structuresExtender.SetAttributeTypeName(this.checkBox114, null);
            this.checkBox114.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox114, "Checked");
            this.checkBox114.Checked = true;
            this.checkBox114.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox114, true);
            this.checkBox114.Location = new System.Drawing.Point(396, 32);
            this.checkBox114.Name = "checkBox114";
            this.checkBox114.Size = new System.Drawing.Size(15, 14);
            this.checkBox114.TabIndex = 250;
            this.checkBox114.UseVisualStyleBackColor = true;
            // 
            // textBox149
            // 
            this.structuresExtender.SetAttributeName(this.textBox149, "BeamP1Name");
            this.structuresExtender.SetAttributeTypeName(this.textBox149, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox149, null);
            this.textBox149.Location = new System.Drawing.Point(575, 29);
            this.textBox149.Name = "textBox149";
            this.textBox149.Size = new System.Drawing.Size(82, 21);
            this.textBox149.TabIndex = 251;
            // 
            // checkBox115
            // 
            this.structuresExtender.SetAttributeName(this.checkBox115, "BeamP1Name");
            this.structuresExtender.SetAttributeTypeName(this.checkBox115, null);
            this.checkBox115.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox115, "Checked");
            this.checkBox115.Checked = true;
            this.checkBox115.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox115, true);
            this.checkBox115.Location = new System.Drawing.Point(555, 31);
            this.checkBox115.Name = "checkBox115";
            this.checkBox115.Size = new System.Drawing.Size(15, 14);
            this.checkBox115.TabIndex = 252;
            this.checkBox115.UseVisualStyleBackColor = true;
            // 
            // textBox139
            // 
            this.structuresExtender.SetAttributeName(this.textBox139, "Plate19Prof");
            this.structuresExtender.SetAttributeTypeName(this.textBox139, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox139, null);
            this.textBox139.Location = new System.Drawing.Point(90, 55);
            this.textBox139.Name = "textBox139";
            this.textBox139.Size = new System.Drawing.Size(43, 21);
            this.textBox139.TabIndex = 228;
            // 
            // checkBox108
            // 
            this.structuresExtender.SetAttributeName(this.checkBox108, "Plate19Prof");
            this.structuresExtender.SetAttributeTypeName(this.checkBox108, null);
            this.checkBox108.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox108, "Checked");
            this.checkBox108.Checked = true;
            this.checkBox108.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox108, true);
            this.checkBox108.Location = new System.Drawing.Point(14, 57);
            this.checkBox108.Name = "checkBox108";
            this.checkBox108.Size = new System.Drawing.Size(60, 16);
            this.checkBox108.TabIndex = 229;
            this.checkBox108.Text = "柱顶板";
            this.checkBox108.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.structuresExtender.SetAttributeName(this.label24, null);
            this.structuresExtender.SetAttributeTypeName(this.label24, null);
            this.label24.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label24, null);
            this.label24.Location = new System.Drawing.Point(94, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(167, 12);
            this.label24.TabIndex = 230;
            this.label24.Text = "t        b   从梁端伸出距离";
            // 
            // label25
            // 
            this.structuresExtender.SetAttributeName(this.label25, null);
            this.structuresExtender.SetAttributeTypeName(this.label25, null);
            this.label25.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label25, null);
            this.label25.Location = new System.Drawing.Point(286, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 231;
            this.label25.Text = "零件编号";
            // 
            // label26
            // 
            this.structuresExtender.SetAttributeName(this.label26, null);
            this.structuresExtender.SetAttributeTypeName(this.label26, null);
            this.label26.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label26, null);
            this.label26.Location = new System.Drawing.Point(421, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 232;
            this.label26.Text = "材料";
            // 
            // label27
            // 
            this.structuresExtender.SetAttributeName(this.label27, null);
            this.structuresExtender.SetAttributeTypeName(this.label27, null);
            this.label27.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label27, null);
            this.label27.Location = new System.Drawing.Point(573, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 233;
            this.label27.Text = "名称";
            // 
            // textBox140
            // 
            this.structuresExtender.SetAttributeName(this.textBox140, "Plate19PartPre");
            this.structuresExtender.SetAttributeTypeName(this.textBox140, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox140, null);
            this.textBox140.Location = new System.Drawing.Point(283, 56);
            this.textBox140.Name = "textBox140";
            this.textBox140.Size = new System.Drawing.Size(44, 21);
            this.textBox140.TabIndex = 234;
            // 
            // checkBox109
            // 
            this.structuresExtender.SetAttributeName(this.checkBox109, "Plate19PartPre");
            this.structuresExtender.SetAttributeTypeName(this.checkBox109, null);
            this.checkBox109.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox109, "Checked");
            this.checkBox109.Checked = true;
            this.checkBox109.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox109, true);
            this.checkBox109.Location = new System.Drawing.Point(262, 58);
            this.checkBox109.Name = "checkBox109";
            this.checkBox109.Size = new System.Drawing.Size(15, 14);
            this.checkBox109.TabIndex = 235;
            this.checkBox109.UseVisualStyleBackColor = true;
            // 
            // textBox141
            // 
            this.structuresExtender.SetAttributeName(this.textBox141, "Plate19PartSta");
            this.structuresExtender.SetAttributeTypeName(this.textBox141, "Integer");
            this.structuresExtender.SetBindPropertyName(this.textBox141, null);
            this.textBox141.Location = new System.Drawing.Point(333, 56);
            this.textBox141.Name = "textBox141";
            this.textBox141.Size = new System.Drawing.Size(42, 21);
            this.textBox141.TabIndex = 236;
            // 
            // materialCatalog15
            // 
            this.structuresExtender.SetAttributeName(this.materialCatalog15, null);
            this.structuresExtender.SetAttributeTypeName(this.materialCatalog15, null);
            this.materialCatalog15.BackColor = System.Drawing.Color.Transparent;
            this.structuresExtender.SetBindPropertyName(this.materialCatalog15, null);
            this.materialCatalog15.Location = new System.Drawing.Point(487, 57);
            this.materialCatalog15.Name = "materialCatalog15";
            this.materialCatalog15.SelectedMaterial = "";
            this.materialCatalog15.Size = new System.Drawing.Size(52, 18);
            this.materialCatalog15.TabIndex = 237;
            this.materialCatalog15.SelectClicked += new System.EventHandler(this.materialCatalog15_SelectClicked);
            this.materialCatalog15.SelectionDone += new System.EventHandler(this.materialCatalog15_SelectionDone);
            // 
            // textBox142
            // 
            this.structuresExtender.SetAttributeName(this.textBox142, "Plate19Mat");
            this.structuresExtender.SetAttributeTypeName(this.textBox142, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox142, null);
            this.textBox142.Location = new System.Drawing.Point(417, 56);
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new System.Drawing.Size(64, 21);
            this.textBox142.TabIndex = 238;
            // 
            // checkBox110
            // 
            this.structuresExtender.SetAttributeName(this.checkBox110, "Plate19Mat");
            this.structuresExtender.SetAttributeTypeName(this.checkBox110, null);
            this.checkBox110.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox110, "Checked");
            this.checkBox110.Checked = true;
            this.checkBox110.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox110, true);
            this.checkBox110.Location = new System.Drawing.Point(396, 59);
            this.checkBox110.Name = "checkBox110";
            this.checkBox110.Size = new System.Drawing.Size(15, 14);
            this.checkBox110.TabIndex = 239;
            this.checkBox110.UseVisualStyleBackColor = true;
            // 
            // textBox143
            // 
            this.structuresExtender.SetAttributeName(this.textBox143, "Plate19Name");
            this.structuresExtender.SetAttributeTypeName(this.textBox143, "String");
            this.structuresExtender.SetBindPropertyName(this.textBox143, null);
            this.textBox143.Location = new System.Drawing.Point(575, 56);
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new System.Drawing.Size(82, 21);
            this.textBox143.TabIndex = 240;
            // 
            // checkBox111
            // 
            this.structuresExtender.SetAttributeName(this.checkBox111, "Plate19Name");
            this.structuresExtender.SetAttributeTypeName(this.checkBox111, null);
            this.checkBox111.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox111, "Checked");
            this.checkBox111.Checked = true;
            this.checkBox111.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox111, true);
            this.checkBox111.Location = new System.Drawing.Point(555, 58);
            this.checkBox111.Name = "checkBox111";
            this.checkBox111.Size = new System.Drawing.Size(15, 14);
            this.checkBox111.TabIndex = 241;
            this.checkBox111.UseVisualStyleBackColor = true;
            // 
            // textBox10
            // 
            this.structuresExtender.SetAttributeName(this.textBox10, "ZH33");
            this.structuresExtender.SetAttributeTypeName(this.textBox10, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox10, null);
            this.textBox10.Location = new System.Drawing.Point(40, 343);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(50, 21);
            this.textBox10.TabIndex = 151;
            // 
            // checkBox8
            // 
            this.structuresExtender.SetAttributeName(this.checkBox8, "ZH33");
            this.structuresExtender.SetAttributeTypeName(this.checkBox8, null);
            this.checkBox8.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox8, "Checked");
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox8, true);
            this.checkBox8.Location = new System.Drawing.Point(20, 346);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 150;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // textBox9
            // 
            this.structuresExtender.SetAttributeName(this.textBox9, "ZH32");
            this.structuresExtender.SetAttributeTypeName(this.textBox9, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox9, null);
            this.textBox9.Location = new System.Drawing.Point(153, 272);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(73, 21);
            this.textBox9.TabIndex = 149;
            // 
            // checkBox7
            // 
            this.structuresExtender.SetAttributeName(this.checkBox7, "ZH32");
            this.structuresExtender.SetAttributeTypeName(this.checkBox7, null);
            this.checkBox7.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox7, "Checked");
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox7, true);
            this.checkBox7.Location = new System.Drawing.Point(134, 275);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 148;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox2, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox2, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox2, null);
            this.pictureBox2.Image = global::ClassLibrary6.Properties.Resources.剖口;
            this.pictureBox2.Location = new System.Drawing.Point(96, 295);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(110, 74);
            this.pictureBox2.TabIndex = 147;
            this.pictureBox2.TabStop = false;
            // 
            // textBox8
            // 
            this.structuresExtender.SetAttributeName(this.textBox8, "ZH34");
            this.structuresExtender.SetAttributeTypeName(this.textBox8, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox8, null);
            this.textBox8.Location = new System.Drawing.Point(130, 235);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(96, 21);
            this.textBox8.TabIndex = 146;
            // 
            // checkBox4
            // 
            this.structuresExtender.SetAttributeName(this.checkBox4, "ZH34");
            this.structuresExtender.SetAttributeTypeName(this.checkBox4, null);
            this.checkBox4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.checkBox4, "Checked");
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.structuresExtender.SetIsFilter(this.checkBox4, true);
            this.checkBox4.Location = new System.Drawing.Point(15, 237);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(96, 16);
            this.checkBox4.TabIndex = 145;
            this.checkBox4.Text = "钢梁洞口半径";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.structuresExtender.SetAttributeName(this.textBox2, "ZH2");
            this.structuresExtender.SetAttributeTypeName(this.textBox2, "Double");
            this.structuresExtender.SetBindPropertyName(this.textBox2, null);
            this.textBox2.Location = new System.Drawing.Point(130, 207);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(96, 21);
            this.textBox2.TabIndex = 144;
            // 
            // textBox1
            // 
            this.structuresExtender.SetAttributeName(this.textBox1, "ZH1");
            this.structuresExtender.SetAttributeTypeName(this.textBox1, "Double");
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
