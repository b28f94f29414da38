/*
 * Event handlers for the WELLARIX plugin dialog keep its text boxes, catalog pickers and Tekla
 * attribute values in step, and show or hide groups of inputs when an image combo box changes. A
 * data grid serves as a batch table. Each named row can be saved as its own attribute file, and
 * the whole grid is written to a text file in the model's attributes folder when the dialog
 * closes. Its cells can also be filled by picking single-line text in AutoCAD through COM. The
 * modify button saves the dialog values, then applies them to every connection in the model that
 * has the selected connection's name and the same profile on its first secondary part. The
 * remaining handlers open help pages, drag the window by a panel and move the window back onto the
 * screen at load.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Autodesk.AutoCAD.Interop;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.IO;

using Autodesk.AutoCAD.Interop.Common;
using System.Runtime.InteropServices;
using System.Diagnostics;

    public partial class WELLARIX : PluginFormBase
    {
        /// <summary>
        /// Copies the material picked in materialCatalog7 into textBox63. It also calls
        /// SetAttributeValue, so the attribute value tied to the box changes along with the visible
        /// text.
        /// </summary>
        private void materialCatalog7_SelectionDone_1(object sender, EventArgs e)
        {
            textBox63.Text = materialCatalog7.SelectedMaterial;
            this.SetAttributeValue(textBox63, materialCatalog7.SelectedMaterial);
        }

        /// <summary>
        /// Seeds the picker with the box's current text before it opens, so the catalog starts on
        /// the material already entered. materialCatalog15_SelectionDone then writes the choice
        /// back.
        /// </summary>
        private void materialCatalog15_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog15.SelectedMaterial = textBox142.Text;
        }

        /// <summary>
        /// Writes the chosen material back to textBox142, both as shown text and as the attribute
        /// value. The same pattern repeats for each SelectClicked/SelectionDone pair below.
        /// </summary>
        private void materialCatalog15_SelectionDone(object sender, EventArgs e)
        {
            textBox142.Text = materialCatalog15.SelectedMaterial;
            this.SetAttributeValue(textBox142, materialCatalog15.SelectedMaterial);
        }

        /// <summary>
        /// This picker opens on textBox148's material only, even though its selection is copied to
        /// many boxes.
        /// </summary>
        private void materialCatalog16_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog16.SelectedMaterial = textBox148.Text;
        }

        /// <summary>
        /// Broadcasts one material to fifteen boxes: textBox148, the boxes of catalogs 15, 7, 4,
        /// 12, 11, 13, 8, 1, 2, 3, 9 and 10, and textBox49 and textBox56. A pick here overwrites
        /// any per-box choice. A later pick in one of those catalogs changes only that catalog's
        /// own box.
        /// </summary>
        private void materialCatalog16_SelectionDone(object sender, EventArgs e)
        {
            textBox148.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox148, materialCatalog16.SelectedMaterial);

            textBox142.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox142, materialCatalog16.SelectedMaterial);

            textBox49.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox49, materialCatalog16.SelectedMaterial);

            textBox56.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox56, materialCatalog16.SelectedMaterial);

            textBox63.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox63, materialCatalog16.SelectedMaterial);

            textBox31.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox31, materialCatalog16.SelectedMaterial);

            textBox80.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox80, materialCatalog16.SelectedMaterial);

            textBox73.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox73, materialCatalog16.SelectedMaterial);

            textBox104.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox104, materialCatalog16.SelectedMaterial);

            textBox99.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox99, materialCatalog16.SelectedMaterial);

            textBox14.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox14, materialCatalog16.SelectedMaterial);

            textBox20.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox20, materialCatalog16.SelectedMaterial);
                        
            textBox28.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox28, materialCatalog16.SelectedMaterial);

            textBox40.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox40, materialCatalog16.SelectedMaterial);

            textBox45.Text = materialCatalog16.SelectedMaterial;
            this.SetAttributeValue(textBox45, materialCatalog16.SelectedMaterial);

        }

        /// <summary>
        /// Catalogs 4, 12, 11, 13, 8, 1, 2, 3, 9 and 10 below each pair with a single text box in
        /// the same way, and none of them writes to any box but its own.
        /// </summary>
        private void materialCatalog4_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog4.SelectedMaterial = textBox31.Text;
        }

        private void materialCatalog4_SelectionDone(object sender, EventArgs e)
        {
            textBox31.Text = materialCatalog4.SelectedMaterial;
            this.SetAttributeValue(textBox31, materialCatalog4.SelectedMaterial);
        }

        private void materialCatalog12_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog12.SelectedMaterial = textBox80.Text;
        }

        private void materialCatalog12_SelectionDone(object sender, EventArgs e)
        {
            textBox80.Text = materialCatalog12.SelectedMaterial;
            this.SetAttributeValue(textBox80, materialCatalog12.SelectedMaterial);
        }

        private void materialCatalog11_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog11.SelectedMaterial = textBox73.Text;
        }

        private void materialCatalog11_SelectionDone(object sender, EventArgs e)
        {
            textBox73.Text = materialCatalog11.SelectedMaterial;
            this.SetAttributeValue(textBox73, materialCatalog11.SelectedMaterial);
        }

        private void materialCatalog13_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog13.SelectedMaterial = textBox104.Text;
        }

        private void materialCatalog13_SelectionDone(object sender, EventArgs e)
        {
            textBox104.Text = materialCatalog13.SelectedMaterial;
            this.SetAttributeValue(textBox104, materialCatalog13.SelectedMaterial);
        }

        private void materialCatalog8_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog8.SelectedMaterial = textBox99.Text;
        }

        private void materialCatalog8_SelectionDone(object sender, EventArgs e)
        {
            textBox99.Text = materialCatalog8.SelectedMaterial;
            this.SetAttributeValue(textBox99, materialCatalog8.SelectedMaterial);
        }

        private void materialCatalog1_SelectClicked_2(object sender, EventArgs e)
        {
            materialCatalog1.SelectedMaterial = textBox14.Text;
        }

        private void materialCatalog1_SelectionDone_2(object sender, EventArgs e)
        {
            textBox14.Text = materialCatalog1.SelectedMaterial;
            this.SetAttributeValue(textBox14, materialCatalog1.SelectedMaterial);
        }

        private void materialCatalog2_SelectClicked_2(object sender, EventArgs e)
        {
            materialCatalog2.SelectedMaterial = textBox20.Text;
        }

        private void materialCatalog2_SelectionDone_2(object sender, EventArgs e)
        {
            textBox20.Text = materialCatalog2.SelectedMaterial;
            this.SetAttributeValue(textBox20, materialCatalog2.SelectedMaterial);
        }

        private void materialCatalog3_SelectClicked_2(object sender, EventArgs e)
        {
            materialCatalog3.SelectedMaterial = textBox28.Text;
        }

        private void materialCatalog3_SelectionDone_2(object sender, EventArgs e)
        {
            textBox28.Text = materialCatalog3.SelectedMaterial;
            this.SetAttributeValue(textBox28, materialCatalog3.SelectedMaterial);
        }

        private void materialCatalog9_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog9.SelectedMaterial = textBox40.Text;
        }

        private void materialCatalog9_SelectionDone(object sender, EventArgs e)
        {
            textBox40.Text = materialCatalog9.SelectedMaterial;
            this.SetAttributeValue(textBox40, materialCatalog9.SelectedMaterial);
        }

        private void materialCatalog10_SelectClicked(object sender, EventArgs e)
        {
            materialCatalog10.SelectedMaterial = textBox45.Text;
        }

        private void materialCatalog10_SelectionDone(object sender, EventArgs e)
        {
            textBox45.Text = materialCatalog10.SelectedMaterial;
            this.SetAttributeValue(textBox45, materialCatalog10.SelectedMaterial);
        }

        /// <summary>
        /// Sets which inputs and pictures are visible for the five types of ImageComboBox1. Each
        /// branch sets all of the same nineteen controls, so the result depends only on the new
        /// index and not on the earlier state. An index outside 0–4 changes nothing.
        /// </summary>
        private void ImageComboBox1_ImageCBSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ImageComboBox1.SelectedIndex == 0) // 梯型铁B形
            {
                LiutuiTYPE1.Hide(); // 顶端承压型
                LiutuiTYPE2.Hide(); // 承压型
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
                pictureBox4.Hide(); // 高强螺栓
                pictureBox12.Hide(); // 高强螺栓
                pictureBox13.Show(); // 梯型铁B形
                textBox52.Hide();
                checkBox121.Hide();
                checkBox126.Hide();
                comboBox1.Hide();

            }
            // Index 1 shows LiutuiTYPE1, the first three boxes of textBox119–121 and
            // checkBox89–91, and the four extra controls textBox52, checkBox121, checkBox126 and
            // comboBox1.
            if (ImageComboBox1.SelectedIndex == 1) // 顶端承压型
            {
                LiutuiTYPE1.Show();
                LiutuiTYPE2.Hide();
                textBox119.Show();
                textBox120.Show();
                textBox121.Show();
                textBox122.Hide();
                textBox123.Hide();
                checkBox89.Show();
                checkBox90.Show();
                checkBox91.Show();
                checkBox92.Hide();
                checkBox93.Hide();
                pictureBox4.Hide();
                pictureBox12.Hide();
                pictureBox13.Hide();
                textBox52.Show();
                checkBox121.Show();
                checkBox126.Show();
                comboBox1.Show();
            }
            // Index 2 shows LiutuiTYPE2 and all five boxes and check boxes of those rows. Unlike
            // index 1, it hides the four extra controls.
            if (ImageComboBox1.SelectedIndex == 2) // 承压型
            {
                LiutuiTYPE2.Show();
                LiutuiTYPE1.Hide();
                textBox119.Show();
                textBox120.Show();
                textBox121.Show();
                textBox122.Show();
                textBox123.Show();
                checkBox89.Show();
                checkBox90.Show();
                checkBox91.Show();
                checkBox92.Show();
                checkBox93.Show();
                pictureBox4.Hide();
                pictureBox12.Hide();
                pictureBox13.Hide();
                textBox52.Hide();
                checkBox121.Hide();
                checkBox126.Hide();
                comboBox1.Hide();
            }
            // Index 3 hides every input in the group and shows only pictureBox12. It mirrors index
            // 0, which shows only pictureBox13.
            if (ImageComboBox1.SelectedIndex == 3) // 梯型铁
            {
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
                pictureBox4.Hide();
                pictureBox12.Show(); // 梯型铁
                pictureBox13.Hide();
                textBox52.Hide();
                checkBox121.Hide();
                checkBox126.Hide();
                comboBox1.Hide();
            }
            // Index 4 shows no LiutuiTYPE panel and only the 120/121 boxes and 90/91 check boxes.
            // It adds pictureBox4 and the same four extra controls as index 1.
            if (ImageComboBox1.SelectedIndex == 4) // 摩擦型
            {
                LiutuiTYPE1.Hide();
                LiutuiTYPE2.Hide();
                textBox119.Hide();
                textBox120.Show();
                textBox121.Show();
                textBox122.Hide();
                textBox123.Hide();
                checkBox89.Hide();
                checkBox90.Show();
                checkBox91.Show();
                checkBox92.Hide();
                checkBox93.Hide();
                pictureBox12.Hide();
                pictureBox4.Show();  // 高强螺栓
                pictureBox13.Hide();
                textBox52.Show();
                checkBox121.Show();
                checkBox126.Show();
                comboBox1.Show();
            }


        }

        /// <summary>
        /// Chooses between two input groups. The first is pictureBox5 with textBox124–127 and
        /// checkBox94–97. The second is pictureBox6 and pictureBox15 with textBox128–131,
        /// checkBox98–101, textBox54/59/61/66, checkBox122–125 and labels 36 and 37. Index 0 shows
        /// the first group, index 1 the second, and index 2 hides both. Every branch sets all 29
        /// controls, and any other index leaves visibility as it was.
        /// </summary>
        private void imageComboBox3_ImageCBSelectedIndexChanged(object sender, EventArgs e)
        {

            if (imageComboBox3.SelectedIndex == 2)
            {
                pictureBox5.Hide();
                textBox124.Hide();
                textBox125.Hide();
                textBox126.Hide();
                textBox127.Hide();
                checkBox96.Hide();
                checkBox95.Hide();
                checkBox94.Hide();
                checkBox97.Hide();
                pictureBox6.Hide(); // LP19 普通螺栓
                pictureBox15.Hide();
                textBox128.Hide();
                textBox129.Hide();
                textBox130.Hide();
                textBox131.Hide();
                checkBox101.Hide();
                checkBox100.Hide();
                checkBox99.Hide();
                checkBox98.Hide();
                textBox66.Hide();
                textBox61.Hide();
                textBox54.Hide();
                textBox59.Hide();
                checkBox125.Hide();
                checkBox124.Hide();
                checkBox123.Hide();
                checkBox122.Hide();
                label36.Hide();
                label37.Hide();
            }
            if (imageComboBox3.SelectedIndex == 0)
            {
                pictureBox5.Show();
                textBox124.Show();
                textBox125.Show();
                textBox126.Show();
                textBox127.Show();
                checkBox96.Show();
                checkBox95.Show();
                checkBox94.Show();
                checkBox97.Show();
                pictureBox6.Hide(); // LP19 普通螺栓
                pictureBox15.Hide();
                textBox128.Hide();
                textBox129.Hide();
                textBox130.Hide();
                textBox131.Hide();
                checkBox101.Hide();
                checkBox100.Hide();
                checkBox99.Hide();
                checkBox98.Hide();
                textBox66.Hide();
                textBox61.Hide();
                textBox54.Hide();
                textBox59.Hide();
                checkBox125.Hide();
                checkBox124.Hide();
                checkBox123.Hide();
                checkBox122.Hide();
                label36.Hide();
                label37.Hide();
            }
            if (imageComboBox3.SelectedIndex == 1) // LP19 普通螺栓
            {
                pictureBox5.Hide();
                textBox124.Hide();
                textBox125.Hide();
                textBox126.Hide();
                textBox127.Hide();
                checkBox96.Hide();
                checkBox95.Hide();
                checkBox94.Hide();
                checkBox97.Hide();
                pictureBox6.Show();
                pictureBox15.Show();
                textBox128.Show();
                textBox129.Show();
                textBox130.Show();
                textBox131.Show();
                checkBox101.Show();
                checkBox100.Show();
                checkBox99.Show();
                checkBox98.Show();
                textBox66.Show();
                textBox61.Show();
                textBox54.Show();
                textBox59.Show();
                checkBox125.Show();
                checkBox124.Show();
                checkBox123.Show();
                checkBox122.Show();
                label36.Show();
                label37.Show();
            }

        }

        /// <summary>
        /// Turns each named grid row into one saved attribute set by loading the row into the
        /// dialog's controls and saving under the row's name.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The loop below runs to n - 1, so the grid's last row is left out; with 4 rows,
                // rows 0 to 2 are processed.
                int n = dataGridView1.Rows.Count;

                // 每行: 第0列为属性文件名, 第1~12列为对应控件的值
                for (int row = 0; row < n - 1; row++)
                {
                    // Cells 1–12 are read before the name check. A null cell becomes an empty
                    // string, so its control is cleared rather than keeping the previous row's
                    // value. The grid needs at least 13 columns, or the cell lookup throws and the
                    // catch ends the whole batch.
                    string[] values = new string[12];
                    for (int col = 1; col <= 12; col++)
                    {
                        object cellValue = dataGridView1.Rows[row].Cells[col].Value;
                        values[col - 1] = cellValue != null ? cellValue.ToString() : "";
                    }
                    object nameValue = dataGridView1.Rows[row].Cells[0].Value;
                    // A row with nothing in column 0 is skipped entirely, so its values never
                    // reach the controls.
                    if (nameValue == null || nameValue.ToString() == "")
                    {
                        continue;
                    }
                    string fileName = nameValue.ToString();

                    // The order of this array fixes the column mapping: values[0] (column 1) goes
                    // to textBox110, values[9] to boltCatalogSize1 and values[11] to textBox96.
                    Control[] targets = new Control[]
                    {
                        textBox110, textBox118, textBox116, textBox115, textBox117, textBox111,
                        textBox112, textBox113, textBox114, boltCatalogSize1, boltCatalogStandard1, textBox96
                    };

                    // All twelve controls get their text in one pass, and only then are their
                    // attribute values set in a second pass.
                    for (int i = 0; i < targets.Length; i++)
                    {
                        targets[i].Text = values[i];
                    }
                    for (int i = 0; i < targets.Length; i++)
                    {
                        this.SetAttributeValue(targets[i], values[i]);
                    }

                    // Apply followed by SaveValues stores this row's values under its own name,
                    // with '*' turned into '-', so a row named "A*B" is saved as "A-B". The same
                    // controls are reused for every row, so after the loop the dialog holds the
                    // last saved row's values.
                    this.Apply();
                    this.SaveValues(fileName.Replace(@"*", @"-"));
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows, but rows already saved stay saved.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when every cell is null or converts to an empty string, and a row with no
        /// cells counts as empty. The CAD pick uses it to drop the trailing spare row.
        /// </summary>
        private bool IsRowEmpty(DataGridViewRow r)
        {
            foreach (DataGridViewCell c in r.Cells)
            {
                if (c.Value != null && c.Value.ToString() != "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On closing, dumps the whole grid to YG4.txt in the model's attributes folder, creating
        /// the folder first if needed; CreateText replaces any existing file. Cells are written row
        /// by row, one per line, so a 3-row, 13-column grid gives 39 lines, and a null cell writes
        /// an empty line. Unlike the batch save, the last row is included. Any error is swallowed,
        /// so the form still closes.
        /// </summary>
        private void WELLARIX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Tekla.Structures.Model.Model Model = new Tekla.Structures.Model.Model();
                System.IO.DirectoryInfo DirInf = new System.IO.DirectoryInfo(System.IO.Path.Combine(Model.GetInfo().ModelPath, @"attributes"));
                if (!DirInf.Exists)
                {
                    DirInf.Create();
                }
                // The DirectoryInfo's string form is the path it was built from, so this joins
                // that folder path with the file name.
                string path = DirInf + @"\YG4.txt";

                System.IO.StreamWriter sw = System.IO.File.CreateText(path);

                int n = dataGridView1.Rows.Count;

                for (int row = 0; row < n; row++)
                {
                    for (int col = 0; col < dataGridView1.ColumnCount; col++)
                    {
                        sw.WriteLine(dataGridView1.Rows[row].Cells[col].Value);
                    }
                }
                sw.Close();
            }
            catch
            {

            }
            
        }

        /// <summary>
        /// Fills grid cells from single-line text picked on screen in AutoCAD. The first try
        /// attaches to a running AutoCAD. If none is found, the user picks a .dwg or .dxf file, and
        /// a new AutoCAD instance is created by CLSID to open it.
        /// </summary>
        private void cAD中拾取文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Autodesk.AutoCAD.Interop.AcadApplication CadApp;
            Autodesk.AutoCAD.Interop.AcadDocument ActiveDocument;

            try//判断CAD是否已经打开
            {
                CadApp = (Autodesk.AutoCAD.Interop.AcadApplication)System.Runtime.InteropServices.Marshal.GetActiveObject("AutoCAD.Application");//得到当前CAD
                ActiveDocument = CadApp.ActiveDocument;//获得当前图形              
            }
            catch
            {
                OpenFileDialog dlg = new OpenFileDialog();//打开文件选择对话框
                dlg.Filter = "CAD文件(*.dwg)|*.dwg|CAD图形文件(*.dxf)|*.dxf";//选择CAD文件
                dlg.Title = "打开CAD文件";
                dlg.ShowDialog();
                string FileName = dlg.FileName;

                // Cancelling the file dialog leaves FileName empty. In that case a message is
                // shown and Application.Exit is called before returning, so no pick takes place.
                if (FileName == "")
                {
                    MessageBox.Show("选择CAD文件无效！", "文件无效！", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    Application.Exit();//退出应用程序
                    return;
                }
                CadApp = (Autodesk.AutoCAD.Interop.AcadApplication)System.Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("28B7AA99-C0F9-4C47-995E-8A8D729603A1")));//打开一个CAD实例
                ActiveDocument = CadApp.Documents.Open(FileName, null, null);//返回类型为AcadDocument
            }
            try
            {
                // Picking starts at the current cell. If that cell is on the grid's last row, a
                // row is added first so there is a row below to move into.
                int row = 0;
                int col = 0;
                if (dataGridView1.SelectedCells.Count > 0)
                {
                    row = dataGridView1.CurrentCell.RowIndex;   //选择单元格所在行
                    col = dataGridView1.CurrentCell.ColumnIndex;    //选择单元格所在列
                    if (dataGridView1.RowCount == row + 1)
                    {
                        dataGridView1.Rows.Add();
                    }

                    // The form is minimized, and AutoCAD is made visible and activated by its
                    // window caption so the user can pick in the drawing.
                    this.WindowState = FormWindowState.Minimized;
                    CadApp.Application.Visible = true;
                    Microsoft.VisualBasic.Interaction.AppActivate(CadApp.Caption);
                    // Group code 0 with "*" accepts any entity type, so everything picked is
                    // returned and the loop checks the type itself.
                    short[] FilterCode = new short[1];
                    object[] FilterData = new object[1];
                    FilterCode[0] = 0;
                    FilterData[0] = "*";
                    // The selection set uses a fixed name. It is deleted at the end and again in
                    // the catch, so the name is free for the next pick.
                    Autodesk.AutoCAD.Interop.AcadSelectionSet SSet = ActiveDocument.SelectionSets.Add("NewSelectionSet0197");
                    SSet.SelectOnScreen(FilterCode, FilterData);
                    // Only AcDbText objects fill cells, in the order AutoCAD returns them.
                    // Multiline text only brings up a prompt to explode it; the OK/Cancel answer
                    // is not used and that object is skipped.
                    foreach (Autodesk.AutoCAD.Interop.Common.AcadObject d in SSet)
                    {
                        if (d.ObjectName == "AcDbMText") //如果拾取的文字为多行文字需先炸开
                        {
                            DialogResult result = MessageBox.Show("您拾取的部分文本为多行文本，请炸开多行文本（CAD快捷键X）后再重新拾取", "重新拾取" + "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        }
                        if (d.ObjectName == "AcDbText")
                        {
                            Autodesk.AutoCAD.Interop.Common.AcadText Handle = (Autodesk.AutoCAD.Interop.Common.AcadText)d;

                            // Each text goes into the same column, one row further down each time.
                            // When the row just written is the second-to-last, a row is added
                            // first so the next text has a target. Trace with RowCount 5, starting
                            // at row 3 and picking three texts: row 3 is written and a row added
                            // (count 6), then row 4 (count 7), then row 5 (count 8), ending with
                            // row = 6.
                            dataGridView1.Rows[row].Cells[col].Value = Handle.TextString.ToString();
                            if (row == dataGridView1.RowCount - 2)
                            {
                                dataGridView1.Rows.Add();
                                row++;
                            }
                            else
                            {
                                row++;
                            }
                        }
                    }
                    
                    // The loop can leave one added row with nothing in it. In the trace above, row
                    // 6 equals RowCount - 2 and is empty, so it is removed and RowCount becomes 7.
                    if (row == dataGridView1.RowCount - 2 && IsRowEmpty(dataGridView1.Rows[row]))
                    {
                        dataGridView1.Rows.RemoveAt(row);
                    }
                    ActiveDocument.SelectionSets.Item("NewSelectionSet0197").Delete();

                    this.WindowState = FormWindowState.Normal;
                }
                else
                {
                    DialogResult result = MessageBox.Show("请先选择一个单元格", "选择单元格" + "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }

            }
            catch
            {
                // Any failure restores the window and tries to delete the selection set, ignoring
                // a second failure, for example when the set was never created.
                this.WindowState = FormWindowState.Normal;
                try
                {
                    ActiveDocument.SelectionSets.Item("NewSelectionSet0197").Delete();
                }
                catch
                {
                }
            }
           

        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the grid rows. Attribute files saved earlier and YG4.txt are left as they
            // are until the form next closes.
            dataGridView1.Rows.Clear();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the plugin's help page through the shell's default handler for the link.
            System.Diagnostics.Process.Start("http://www.plugin-help.example/help.html");
        }

        /// <summary>
        /// Besides the two saves commented below, the values are also saved under the name in
        /// ClassLibrary6.UUA.ZH10CC, with '*' replaced by '-'. The first selected connection named
        /// "WELLARIX" then serves as a pattern: every connection in the model with that name and
        /// the same PROFILE on its first secondary part is selected and modified in one go.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // save the values to component's attributes which is specified
                this.Modify();
                // save the values to "standard", which is a default file name
                this.SaveValues("standard");
                this.SaveValues(ClassLibrary6.UUA.ZH10CC.Replace(@"*", @"-"));
                Tekla.Structures.Model.Model m = new Tekla.Structures.Model.Model();
                Tekla.Structures.Model.UI.ModelObjectSelector ms = new Tekla.Structures.Model.UI.ModelObjectSelector();
                // Selected objects that are not connections, or have another name, are passed
                // over. The break after the update means only the first matching connection is
                // used as the pattern.
                Tekla.Structures.Model.ModelObjectEnumerator me = ms.GetSelectedObjects();
                ArrayList modelObjects = new ArrayList();
                progressBar1.Show();
                while (me.MoveNext())
                {
                    Tekla.Structures.Model.Connection curCon = me.Current as Tekla.Structures.Model.Connection;
                    if (curCon != null)
                    {
                        string conName = curCon.Name;
                        if (conName == "WELLARIX")
                        {
                            // The enumeration covers every connection in the model, including the
                            // selected one, which therefore also ends up in the list.
                            Tekla.Structures.Model.ModelObjectEnumerator obs = m.GetModelObjectSelector().GetAllObjectsWithType(Tekla.Structures.Model.ModelObject.ModelObjectEnum.CONNECTION);

                            Tekla.Structures.Model.Part p = curCon.GetSecondaryObjects()[0] as Tekla.Structures.Model.Part;
                            // conSpec starts as "standard" and takes the part's PROFILE report
                            // property. Comparing it with conSpec2 groups connections whose first
                            // secondary part has the same profile.
                            String conSpec = "standard";
                            p.GetReportProperty("PROFILE", ref conSpec);

                            // Setting Maximum to 0 first pulls Value back to 0, because a progress
                            // bar clamps Value to its Maximum. Maximum is then the connection
                            // count plus 50, and Value steps 0, 1, 2 … per connection, so it stays
                            // below Maximum. With 200 connections, Maximum is 250 and the last
                            // Value is 199.
                            progressBar1.Maximum = 0;
                            progressBar1.Maximum = obs.GetSize() + 50;
                            int n = 0;
                            while (obs.MoveNext())
                            {
                                Tekla.Structures.Model.Connection curConitem = obs.Current as Tekla.Structures.Model.Connection;
                                if (curConitem != null)
                                {
                                    progressBar1.Value = n;
                                    n++;

                                    string conItemName = curConitem.Name;
                                    if (conItemName == conName)
                                    {
                                        Tekla.Structures.Model.Part p2 = curConitem.GetSecondaryObjects()[0] as Tekla.Structures.Model.Part;
                                        String conSpec2 = "standard";
                                        p2.GetReportProperty("PROFILE", ref conSpec2);

                                        if (conSpec2 == conSpec)
                                        {
                                            modelObjects.Add(curConitem);
                                        }
                                    }
                                }
                                
                            }
                            // Replacing the UI selection with the collected connections makes this
                            // second Modify apply the dialog's values to all of them.
                            // CommitChanges then updates the model.
                            ms.Select(modelObjects);
                            this.Modify();
                            m.CommitChanges();
                            progressBar1.Hide();
                            break;
                        }
                    }
                    
                }

            }
            catch (Exception ex)
            {
                // Any exception, from the saves or from the matching loop, is shown as a message
                // and the handler ends.
                MessageBox.Show(ex.Message);
            }
        }

        private void profileCatalog2_SelectClicked(object sender, EventArgs e)
        {
            // Seeds the profile picker with textBox5's text; the SelectionDone handler below
            // writes the chosen profile back as text and attribute value.
            profileCatalog2.SelectedProfile = textBox5.Text;
        }

        private void profileCatalog2_SelectionDone(object sender, EventArgs e)
        {
            textBox5.Text = profileCatalog2.SelectedProfile;
            this.SetAttributeValue(textBox5, profileCatalog2.SelectedProfile);
        }

        private void imageComboBox2_ImageCBSelectedIndexChanged(object sender, EventArgs e)
        {
            // checkBox130, textBox5 and profileCatalog2 are shown only for index 3. They are
            // hidden for every other index, including -1 when nothing is selected.
            if (imageComboBox2.SelectedIndex == 3)
            {
                checkBox130.Visible = true;
                textBox5.Visible = true;
                profileCatalog2.Visible = true;
            }
            else
            {
                checkBox130.Visible = false;
                textBox5.Visible = false;
                profileCatalog2.Visible = false;
            }
        }

        private void pictureBox17_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.plugin-help.example/h-nd-142.html#_np=160_1858");
        }

        /// <summary>
        /// Starts a drag by panel1. It records the cursor position inside the panel in mouseOff and
        /// the form's location in Postion0, fields that MouseMove reads.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new System.Drawing.Point(e.Location.X, e.Location.Y);
                Postion0 = new System.Drawing.Point(this.Location.X, this.Location.Y);
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the form, so after each move the
        /// cursor is again near mouseOff. Adding the difference each time keeps the form under the
        /// cursor. Example: with mouseOff (10, 10) and the mouse at (15, 12), the form shifts by
        /// (5, 2), and Postion0 keeps the running total.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Postion0.Offset(e.X - mouseOff.X, e.Y - mouseOff.Y);
                this.Location = Postion0;
            }
        }

        private void pictureBox18_Click(object sender, EventArgs e)
        {
            // Opens the same help page as pictureBox17.
            System.Diagnostics.Process.Start("http://www.plugin-help.example/h-nd-142.html#_np=160_1858");
        }

        /// <summary>
        /// After the base load, the form is recentered along any axis where it does not fit inside
        /// the virtual screen, the area spanning all monitors. The centre uses only SR.Width and
        /// SR.Height: with a 3840-wide virtual screen and an 800-wide form, Left becomes 1520, and
        /// SR.Left is not added.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Rectangle SR = SystemInformation.VirtualScreen;
            if (!(this.Left >= SR.Left && this.Right <= SR.Right))
            {
                this.Left = SR.Width / 2 - this.Width / 2;
            }

            if (!(this.Top >= SR.Top && this.Bottom <= SR.Bottom))
            {
                this.Top = SR.Height / 2 - this.Height / 2;
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Minimizes the dialog without closing it, so the grid and values stay as they are.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// When disposing is true, the designer components are disposed before the base class
        /// releases its own resources. When disposing is false, only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
