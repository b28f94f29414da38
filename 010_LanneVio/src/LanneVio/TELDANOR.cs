using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Datatype;
using Tekla.Structures.Plugins;
namespace LanneVio
{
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
        private IContainer components = null;

        private Dictionary<string, string> dic = new Dictionary<string, string>();
    
        public TELDANOR()
		{
			InitializeComponent();
		}

        private void okApplyModifyGetOnOffCancel1_ApplyClicked(object sender, EventArgs e)
        {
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
                this.Modify();
                base.SaveValues("standard");
                base.SaveValues(UUA.ZH10CC.Replace("*", "-"));
            }
            catch
            {

            }
        }

        private void okApplyModifyGetOnOffCancel1_OkClicked(object sender, EventArgs e)
        {
            this.Apply();
            this.Close();
        }
        private void okApplyModifyGetOnOffCancel1_OnOffClicked(object sender, EventArgs e)
        {
            this.ToggleSelection();
        }

		protected override void Dispose(bool disposing)
		{
			if ( disposing && components != null ) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
