/*
 * Places a rib plate on a chord and trims the secondary members against it. Run reads dimensions
 * and materials from the primary and the first secondary. GetValuesFromDialog then copies the
 * BrileNiaData values into private fields and substitutes fixed defaults for unset ones. The
 * secondary count (one or two) and XL3 together choose one of four branches: XL3 0 places a plate
 * between two points, and XL3 1 builds a four-corner contour plate. Each branch can weld the plate
 * to the primary, then cuts the plate to depth Wt + D3 and cuts the secondaries on lines offset
 * from the plate.
 */
using System.Collections.Generic;
using System;
using System.Runtime;
using System.Windows;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using T3 = Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Dialog;
using Tekla.Structures.Plugins;
using TS = Tekla.Structures;

namespace LanneVio
{
    /// <summary>
    /// The plugin name ties the class to its dialog; Run handles one or two secondaries.
    /// </summary>
    [Plugin("AB230")]
    [PluginUserInterface("AB230")]
    [SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_TWO)]
    [AutoDirectionType(TS.AutoDirectionTypeEnum.AUTODIR_BASIC)]
    [PositionType(TS.PositionTypeEnum.MIDDLE_PLANE)]

    public class RaldaRaPlugin : ConnectionBase
    {
        private readonly Model _model;
        /// <summary>
        /// Dialog values, read in GetValuesFromDialog and read again for B1_M inside Run.
        /// </summary>
        private readonly BrileNiaData _data;
        #region Fields

        // 变量定义       
        private string B1_Name;  // 板名称
        private string B1_PP;  // 板零件编号前缀
        private int B1_PS;  // 板零件起始号
        private string B1_AP;  // 板构件编号前缀
        private int B1_AS;  // 板构件起始号
        private double B1_T;  // 板厚度
        private double B1_B;  // 板宽度
        private string B1_M;  // 板材质       
        /// <summary>
        /// Applied along Y, inward from both chord nodes: +D1 at node 0 and -D1 at node 3, when XL3
        /// is 0.
        /// </summary>
        private double D1;  // 定位距离
        /// <summary>
        /// When XL3 is 0, a value of 0 puts the plate line at X = -W - B1_T/2 and a value of 1 puts
        /// it at X = +B1_T/2.
        /// </summary>
        private int XL1;  // 板定位方式
        /// <summary>
        /// 0 welds the plate to the primary with HanF1; any other value skips welding.
        /// </summary>
        private int XL2;  // 是否焊接
        /// <summary>
        /// 0 chooses the two-point plate with the D2 offsets, 1 chooses the contour plate with D4
        /// and D5, and any other value creates nothing.
        /// </summary>
        private int XL3;  // 弦杆切割方式
        /// <summary>
        /// Only the XL3 == 0 branches read D2; D4 takes the same role when XL3 is 1.
        /// </summary>
        private double D2;  // 切割块切割深度，用于预留螺栓长度
        private double D3;  // 切割块切割误差，默认为2
        private double D4;  // 切割块切割深度_临时变量
        private double D5;  // 弦杆截面宽度
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RaldaRaPlugin(BrileNiaData data)
        {
            _model = new Model();
            // The data object is stored as given, and its values are read from it on each Run.
            _data = data;
        }
        #endregion

       
        /// <summary>
        /// This method is called when the component is run
        /// Place the component creation code here
        /// </summary>
        /// <returns>True if the component was created successfully. False otherwise</returns>
        public override Boolean Run()
        {
            // Any exception from the calls below is shown in a message box and makes Run return
            // false; reaching the end returns true.
            try
            {
                // 获取辅助插件零件及兄弟零件情况
                int Zcqjid = Primary.ID;
                double D0 = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.B, Zcqjid);
                double XgW = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.D, Zcqjid);
                double W = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.W, Zcqjid);
                double Wp = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.Wp, Zcqjid);
                string M = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.M, Zcqjid);
                SCOM.ShuXing.JMLX JMLX = SCOM.ShuXing.Get_Jmlx(Zcqjid);
                string XgM = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.XgM, Zcqjid);
                // Both IDs stay 0 unless the secondary count is 1 or 2; with any other count no
                // branch creates a plate.
                int id0 = 0; //0号元件的ID
                int id1 = 0; //1号元件的ID

                // 辅助插件只有支管的时候                
                if (Secondaries.Count == 1)
                {
                    id0 = Secondaries[0].ID;
                }
                // 辅助插件有支管加弦杆的时候
                else if (Secondaries.Count == 2)
                {
                    id0 = Secondaries[0].ID;
                    id1 = Secondaries[1].ID;
                }
                //从对话框获取参数
                GetValuesFromDialog();
                // 获取参数
                UUA.ZH10CC = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.M, id0);  // id0的材质为原始材质
                // Every plate cut below uses depth Wt + D3, for example 8 + 2 = 10.
                double Wt = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.T, id0);  // 弦杆的壁厚
                // 统一设置材质
                B1_M = _data.B1_M;
                if (IsDefaultValue(B1_M)) B1_M = XgM;

                // 只有一个支管连接时
                if (Secondaries.Count == 1)
                {
                    // 当使用自动切割上弦之前确定弦管的位置的时候
                    //需此条件下
                    if (XL3 == 0)
                    {
                        // 安装板到弦杆                        
                        SCOM.Dian OrgDian = new SCOM.Dian(-0.5 * XgW, 0, 0);  // 获取弦管中心点
                        SCOM.Dian LSDian1 = new SCOM.Dian();  // 临时点
                        SCOM.Dian LSDian2 = new SCOM.Dian();  // 临时点
                        // Only nodes 0 and 3 are used; they give the two ends of the plate line
                        // along Y.
                        List<SCOM.Dian> XgJd = OrgDian.JDPart(new SCOM.XiangL(0, 1, 0), Zcqjid);  // 获取弦杆的8个节点，顺序是123;134;125;1436
                                                                                                  // 如果是和对角节点锁死的话
                        if (XL1 == 0)
                        {
                            // Example: with W = 10 and B1_T = 6, X is set to -13, and each end
                            // moves inward along Y by D1 = 10.
                            LSDian1 = XgJd[0].AddY(D1).XG_X(-0.5 * B1_T - W);
                            LSDian2 = XgJd[3].AddY(-D1).XG_X(-0.5 * B1_T - W);
                        }
                        // 如果和侧边自动切割下弦之后的弦管表面锁死的话
                        else if (XL1 == 1)
                        {
                            // With B1_T = 6 the plate line lies at X = 3, half a plate thickness
                            // toward +X.
                            LSDian1 = XgJd[0].AddY(D1).XG_X(0.5 * B1_T);
                            LSDian2 = XgJd[3].AddY(-D1).XG_X(0.5 * B1_T);
                        }
                        int XgB = SCOM.CJID.Part_JuXB2D(LSDian1, LSDian2, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_B, B1_M, SCOM.WeiZhi.PingMWZ.Primary, SCOM.WeiZhi.XuanZWZ.Primary, SCOM.WeiZhi.ShenDWZ.InSecondary, B1_T);  // 插入肋板
                        if (XL2 == 0)
                        {
                            SCOM.CJID.HanF1(Zcqjid, XgB);  // 将肋板与幅板及弦杆焊接
                        }

                        // The cut runs from LSDian1 moved to Y = 0 to LSDian2, with depth Wt + D3.
                        SCOM.CJID.LuoS_1Kong(XgB, LSDian1.XG_Y(0), LSDian2, Wt + D3, SCOM.WeiZhi.XuanZWZ.Primary);     // 切割肋板
                        // Example: XL1 = 1, B1_T = 6 and D2 = 40 give X = 3 - 3 - 40 = -40 at Y =
                        // 0, keeping D2 clear of the plate face.
                        SCOM.Dian LSDian3 = LSDian1.XG_Y(0).AddX(-0.5 * B1_T - D2);
                        // The second point lies 50 further along Y, so the cut line for the
                        // secondary runs parallel to Y.
                        SCOM.CJID.DuiQ_2Dian(id0, LSDian3, LSDian3.AddY(50));  // 将支管切割
                    }
                    ///这是当上弦杆的位置已经确定后切割上弦杆
                    else if (XL3 == 1)
                    {

                        SCOM.Dian OrgDian = new SCOM.Dian(-0.5 * XgW, 0, 0);  // 获取弦管中心点
                        List<SCOM.Dian> XgJd = OrgDian.JDPart(new SCOM.XiangL(0, 1, 0), Zcqjid);  // 获取弦杆的8个节点，顺序是123;134;125;1436

                        SCOM.MDian XGLSD = new SCOM.MDian();
                        // The contour spans X = 0 to D5 between nodes 0 and 3, so its width in X
                        // is D5.
                        SCOM.Dian LSDian6 = XgJd[0].XG_X(0);
                        SCOM.Dian LSDian7 = LSDian6.AddX(D5);
                        SCOM.Dian LSDian8 = XgJd[3].XG_X(0);
                        SCOM.Dian LSDian9 = LSDian8.AddX(D5);
                        XGLSD.Add4(LSDian6, LSDian7, LSDian9, LSDian8);
                        // 将板切割为弦杆贯穿板
                        int XgB = SCOM.CJID.Part_ZL(XGLSD, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, @"PL" + B1_T + "*" + B1_B, B1_M, SCOM.WeiZhi.PingMWZ.Secondary, SCOM.WeiZhi.XuanZWZ.Primary, SCOM.WeiZhi.ShenDWZ.InSecondary, B1_T);
                        if (XL2 == 0)
                        {
                            SCOM.CJID.HanF1(Zcqjid, XgB);  // 将肋板与幅板及弦杆焊接
                        }
                        SCOM.CJID.LuoS_1Kong(XgB, LSDian7.XG_Y(0), LSDian7, Wt + D3, SCOM.WeiZhi.XuanZWZ.Primary);     // 切割肋板
                        // Example: D5 = 50, B1_T = 6 and D4 = 40 give X = 50 - 6 - 40 = 4; this
                        // branch subtracts the full thickness, where the XL3 == 0 branch subtracts
                        // half.
                        SCOM.Dian LSDian10 = LSDian7.XG_Y(0).AddX(-B1_T - D4);
                        SCOM.CJID.DuiQ_2Dian(id0, LSDian10, LSDian10.AddY(50));  // 将支管切割
                    }
                }
                // 支管和弦管相贯时
                else if (Secondaries.Count == 2)
                {
                    // 对弦杆使用自动对齐对另一根弦杆进行切割的情况
                    if (XL3 == 0)
                    {
                        //安装板到弦杆                        
                        SCOM.Dian OrgDian = new SCOM.Dian(-0.5 * XgW, 0, 0);  // 获取弦管中心点
                        SCOM.Dian LSDian1 = new SCOM.Dian();  // 临时点
                        SCOM.Dian LSDian2 = new SCOM.Dian();  // 临时点
                        List<SCOM.Dian> XgJd = OrgDian.JDPart(new SCOM.XiangL(0, 1, 0), Zcqjid);  // 获取弦杆的8个节点，顺序是123;134;125;1436
                                                                                                  // 如果是和对角节点锁死的话
                        if (XL1 == 0)
                        {
                            LSDian1 = XgJd[0].AddY(D1).XG_X(-W - 0.5 * B1_T);
                            LSDian2 = XgJd[3].AddY(-D1).XG_X(-W - 0.5 * B1_T);
                        }
                        // 如果和侧边自动切割下弦之后的弦管表面锁死的话
                        else if (XL1 == 1)
                        {
                            LSDian1 = XgJd[0].AddY(D1).XG_X(0.5 * B1_T);
                            LSDian2 = XgJd[3].AddY(-D1).XG_X(0.5 * B1_T);
                        }
                        int XgB = SCOM.CJID.Part_JuXB2D(LSDian1, LSDian2, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_B, B1_M, SCOM.WeiZhi.PingMWZ.Primary, SCOM.WeiZhi.XuanZWZ.Primary, SCOM.WeiZhi.ShenDWZ.InSecondary, B1_T);  // 插入肋板
                        if (XL2 == 0)
                        {
                            SCOM.CJID.HanF1(Zcqjid, XgB);  // 将肋板与幅板及弦杆焊接
                        }
                        // Ymq lies on the X axis at the plate line, and Yhq is a point taken via
                        // id1 with its X set to Ymq's, so both share one X plane.
                        SCOM.Dian Ymq = new SCOM.Dian(LSDian1.X, 0, 0);
                        SCOM.Dian Yhq = SCOM.DianZhuanH.FromID(new SCOM.Dian(), id1).XG_X(Ymq.X);
                        // Their distance goes as text to LuoS_NKong_1PartZenL, together with the
                        // cut depth Wt + D3; for example, (-13,0,0) and (-13,300,0) give 300.
                        double Z1 = GetDistance(Ymq, Yhq);
                        SCOM.CJID.LuoS_NKong_1PartZenL(XgB, Ymq, Yhq, 2, Z1.ToString(), 1, "0", Wt + D3, 0, SCOM.WeiZhi.XuanZWZ.Primary);

                        // Each secondary is cut at the same X offset from its own point; the
                        // second point moves +10 in Y for id0 and -10 for id1, so the two cut
                        // lines point in opposite directions.
                        SCOM.CJID.DuiQ_2Dian(id0, Ymq.AddX(-0.5 * B1_T - D2), Ymq.AddXY(-0.5 * B1_T - D2, 10));
                        SCOM.CJID.DuiQ_2Dian(id1, Yhq.AddX(-0.5 * B1_T - D2), Yhq.AddXY(-0.5 * B1_T - D2, -10));
                    }
                    // 当弦管是自动下切之后
                    else if (XL3 == 1)
                    {
                        SCOM.Dian OrgDian = new SCOM.Dian(-0.5 * XgW, 0, 0);  // 获取弦管中心点
                        List<SCOM.Dian> XgJd = OrgDian.JDPart(new SCOM.XiangL(0, 1, 0), Zcqjid);  // 获取弦杆的8个节点，顺序是123;134;125;1436

                        SCOM.MDian XGLSD = new SCOM.MDian();
                        SCOM.Dian LSDian6 = XgJd[0].XG_X(0);
                        SCOM.Dian LSDian7 = LSDian6.AddX(D5);
                        SCOM.Dian LSDian8 = XgJd[3].XG_X(0);
                        SCOM.Dian LSDian9 = LSDian8.AddX(D5);
                        XGLSD.Add4(LSDian6, LSDian7, LSDian9, LSDian8);
                        // 将板切割为弦杆贯穿板
                        int XgB = SCOM.CJID.Part_ZL(XGLSD, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, @"PL" + B1_T + "*" + B1_B, B1_M, SCOM.WeiZhi.PingMWZ.Secondary, SCOM.WeiZhi.XuanZWZ.Primary, SCOM.WeiZhi.ShenDWZ.InSecondary, B1_T);
                        if (XL2 == 0)
                        {
                            SCOM.CJID.HanF1(Zcqjid, XgB);  // 将肋板与幅板及弦杆焊接
                        }
                        // Same as the XL3 == 0 case, but anchored at the far contour edge X = D5.
                        SCOM.Dian Ymq = new SCOM.Dian(LSDian7.X, 0, 0);
                        SCOM.Dian Yhq = SCOM.DianZhuanH.FromID(new SCOM.Dian(), id1).XG_X(Ymq.X); double Z1 = GetDistance(Ymq, Yhq);
                        SCOM.CJID.LuoS_NKong_1PartZenL(XgB, Ymq, Yhq, 2, Z1.ToString(), 1, "0", Wt + D3, 0, SCOM.WeiZhi.XuanZWZ.Primary);

                        // The offset subtracts the full thickness plus D4, for example 50 - 6 - 40
                        // = 4.
                        SCOM.CJID.DuiQ_2Dian(id0, Ymq.AddX(-B1_T - D4), Ymq.AddXY(-B1_T - D4, 10));
                        SCOM.CJID.DuiQ_2Dian(id1, Yhq.AddX(-B1_T - D4), Yhq.AddXY(-B1_T - D4, -10));
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString());
                return false;
            }
            return true;
        }

        // 计算距离
        private static double GetDistance(SCOM.Dian dian1, SCOM.Dian dian2)
        {
            double distance = 0.0;  // 定义
            double x1 = dian1.X;
            double y1 = dian1.Y;
            double z1 = dian1.Z;
            double x2 = dian2.X;
            double y2 = dian2.Y;
            double z2 = dian2.Z;
            // Straight-line distance in 3D; for example, (0,0,0) and (3,4,0) give 5.
            return distance = Math.Sqrt(Math.Pow(x1 - x2, 2) + Math.Pow(y1 - y2, 2) + Math.Pow(z1 - z2, 2));
        }
        //此函数是在读对话框中的数值
        private void GetValuesFromDialog()
        {
            // 初始值
            // 如果没有重新指定材质就采用和弧线材质一样的材质
            B1_M = _data.B1_M;
            // Each field takes its dialog value, or a fixed default when IsDefaultValue reports it
            // unset; Run later replaces this material default.
            if (IsDefaultValue(B1_M)) B1_M = "Q235B";
            B1_Name = _data.B1_Name;
            if (IsDefaultValue(B1_Name)) B1_Name = "板";
            B1_PP = _data.B1_PP;
            if (IsDefaultValue(B1_PP)) B1_PP = "P";
            B1_PS = _data.B1_PS;
            if (IsDefaultValue(B1_PS)) B1_PS = 1;
            B1_AP = _data.B1_AP;
            if (IsDefaultValue(B1_AP)) B1_AP = "A";
            B1_AS = _data.B1_AS;
            if (IsDefaultValue(B1_AS)) B1_AS = 1;
            B1_T = _data.B1_T;
            if (IsDefaultValue(B1_T)) B1_T = 6;
            B1_B = _data.B1_B;
            if (IsDefaultValue(B1_B)) B1_B = 60;
            D1 = _data.D1;
            if (IsDefaultValue(D1)) D1 = 10;
            XL1 = _data.XL1;
            // The XL flags fall back to 0, which picks the first option of each choice and turns
            // welding on.
            if (IsDefaultValue(XL1)) XL1 = 0;
            XL2 = _data.XL2;
            if (IsDefaultValue(XL2)) XL2 = 0;
            XL3 = _data.XL3;
            if (IsDefaultValue(XL3)) XL3 = 0;
            D2 = _data.D2;
            if (IsDefaultValue(D2)) D2 = 40;
            D3 = _data.D3;
            if (IsDefaultValue(D3)) D3 = 2;
            D4 = _data.D4;
            if (IsDefaultValue(D4)) D4 = 40;
            D5 = _data.D5;
            if (IsDefaultValue(D5)) D5 = 50;
        }
    }

}
