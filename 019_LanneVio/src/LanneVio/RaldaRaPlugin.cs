/*
 * Builds a base plate and stiffeners at the end of a primary part as a Tekla connection. Run first
 * reads sizes and the steel grade from the primary. GetValuesFromDialog then copies the dialog
 * data into the private fields and applies fallback defaults. Run derives the remaining values,
 * creates the plate from two points and a polygon stiffener from a point list, and makes two sets
 * of stiffener copies. Each created part or copy set is passed with Primary.ID to CJID.HanF1 or
 * HanFN.
 */
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using System;
using System.Windows.Forms;
using SCOM;

namespace LanneVio
{
    [Plugin("AB216")]
    [PluginUserInterface("AB216")]
    [SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ZERO)]
    [DetailType(DetailTypeEnum.END)]
    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_FROM_ATTRIBUTE_FILE)]
    public class RaldaRaPlugin : ConnectionBase
    {
        private readonly Model _model;
        /// <summary>
        /// This holds the dialog instance from Tekla. The private fields below hold its values
        /// after defaults are applied, and Run uses those fields.
        /// </summary>
        private readonly BrileNiaData _data;

        private string B1_Name, B1_PP, B1_AP;
        private int B1_PS, B1_AS;
        private double B1_T, B1_B;
        private string B1_M; // 座板材质
        private string B3_Name, B3_PP, B3_AP;
        private int B3_PS, B3_AS;
        private double B3_T;
        private string B3_M; // 加劲板材质

        private double D1, D3, D2;
        private int N1;
        private string S1;

        private double D4;
        private int XL1;
        private double DaoJ1_CD;
        private int DaoJ1_LX;

        // 构造，初始化模型和数据
        public RaldaRaPlugin(BrileNiaData data)
        {
            _model = new Model();
            _data = data;
        }

        // Tekla节点主入口函数
        public override bool Run()
        {
            try
            {
                int ipart = Primary.ID;
                double cdD1 = ShuXing.Get_Double(ShuXing.DoubleName.柱高D1, ipart);
                double cdD2 = ShuXing.Get_Double(ShuXing.DoubleName.柱高D2, ipart);
                double cdB = ShuXing.Get_Double(ShuXing.DoubleName.长度, ipart);
                double cdT = ShuXing.Get_Double(ShuXing.DoubleName.厚度, ipart);
                string cdAxv = ShuXing.Get_String(ShuXing.StringName.cd_Axv, ipart);
                ShuXing.JMLX cdJmlx = ShuXing.Get_Jmlx(ipart);
                string cdSteelGrade = ShuXing.Get_String(ShuXing.StringName.cd_SteelGrade, ipart);

                // This call must come before the lines below, because it sets N1, S1, D4, D3, D2,
                // XL1 and DaoJ1_LX, which they use. The values it skips (B1_M, B3_M, D1, B3_T) are
                // filled next.
                GetValuesFromDialog();
                UUA.ZH10CC = ShuXing.Get_String(ShuXing.StringName.cd_Axv, ipart);

                if (DaoJ1_LX == 2)
                {
                    DaoJ1_LX = 3;
                }
                B1_M = _data.B1_M;
                // An unset material falls back to the steel grade of the primary part.
                if (IsDefaultValue(B1_M)) B1_M = cdSteelGrade;
                B3_M = _data.B3_M;
                if (IsDefaultValue(B3_M)) B3_M = cdSteelGrade;

                D1 = _data.D1;
                // For example, a primary 柱高D2 of 400 gives a D1 of 600 when the dialog leaves D1
                // unset.
                if (IsDefaultValue(D1)) D1 = cdD2 + 200.0;
                B3_T = _data.B3_T;
                if (IsDefaultValue(B3_T))
                {
                    // An odd or fractional width is raised by one: 15 gives 16, 15.5 gives 16.5,
                    // and 16 stays 16.
                    if (cdB % 2 == 0)
                    {
                        B3_T = cdB;
                    }
                    else
                    {
                        B3_T = cdB + 1.0;
                    }
                }

                // 座板部分，使用 B1_ 前缀参数
                var kd = ShuXing.GetKD(N1, S1);
                double XW1 = D1;
                // ZA starts D4 before -kd/2, so kd 400 and D4 50 give X -250. Y is half of the
                // primary's D1 plus half the plate thickness, which puts the plate on the +Y side,
                // or on the -Y side when XL1 is 1.
                var ZA = new Dian(-0.5 * kd - D4, 0.5 * (cdD1 + B1_T), 0);
                if (XL1 == 1)
                {
                    ZA = new Dian(-0.5 * kd - D4, -0.5 * (cdD1 + B1_T), 0);
                }
                // The offset D4 + kd + D3 makes the plate run D3 past +kd/2. With the numbers
                // above and D3 at 50, the offset is 500.
                var ZB = ZA.AddX(D4 + kd + D3);
                int idPart = CJID.Part_JuXB2D(ZA, ZB, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, XW1, B1_M, WeiZhi.PingMWZ.里面, WeiZhi.XuanZWZ.中心, WeiZhi.ShenDWZ.实, B1_T);
                CJID.HanF1(Primary.ID, idPart);

                // 加劲板部分，使用 B3_ 前缀参数
                var mdian = new MDian();
                // The stiffener outline is derived from the primary's D1, D2, width and thickness.
                // Z starts at half the width cdB.
                var ZC = new Dian(0.5 * kd, 0.5 * cdD1 - cdT, 0.5 * cdB);
                var ZD = ZC.XG_Y(-0.5 * cdD1 + cdT);
                var ZE = ZD.XG_Z(0.5 * cdD2);
                var ZF = ZE.AddY(-cdT);
                var ZG = ZF.AddZ(0.5 * (XW1 - cdD2));
                var ZI = ZG.AddY(D2);
                var ZH = ZE.XG_Y(0.5 * cdD1 - cdT);
                var ZK = ZH.AddY(cdT);
                var ZJ = ZG.AddY(cdD1);
                var ZL = ZJ.AddY(-D2);

                // The first edge, ZC to ZD, carries DaoJ1_CD and the remapped DaoJ1_LX.
                mdian.Add2(ZC, ZD, DaoJ1_CD, DaoJ1_CD, DaoJ1_LX);
                // XL1 values 0 and 1 choose middle points on opposite Y sides, matching the side
                // chosen for the plate. Any other value adds neither set.
                if (XL1 == 0)
                {
                    mdian.Add4(ZE, ZL, ZJ, ZK);
                }
                if (XL1 == 1)
                {
                    mdian.Add4(ZE, ZF, ZG, ZI);
                }
                mdian.Add(ZH);

                int idPart2 = CJID.Part_DuoBXB(mdian, B3_PP, B3_PS, B3_AP, B3_AS, B3_Name, B3_T, B3_M, WeiZhi.ShenDWZ.实, B3_T);
                CJID.HanF1(Primary.ID, idPart2);

                // The copies use direction (-1, 0, 0) and the same S1 and N1 that were passed to
                // GetKD.
                var copynum1 = Caozuo.CopyIDN(idPart2, new XiangL(-1.0, 0.0, 0.0), S1, N1);
                CJID.HanFN(Primary.ID, copynum1);
                // The stiffener id is passed with Primary.ID and 0.0 to CopyID_jinxianIDZ, and the
                // returned id is copied in the same way as the first stiffener.
                int zhi = Caozuo.CopyID_jinxianIDZ(idPart2, Primary.ID, 0.0);
                CJID.HanF1(Primary.ID, zhi);

                var copynum2 = Caozuo.CopyIDN(zhi, new XiangL(-1.0, 0.0, 0.0), S1, N1);
                CJID.HanFN(Primary.ID, copynum2);
            }
            catch (Exception e)
            {
                // Any exception is shown in full text, and returning false reports to Tekla that
                // the run failed.
                MessageBox.Show(e.ToString());
                return false;
            }
            return true;
        }

        // 从录入面板获取参数的辅助函数
        private void GetValuesFromDialog()
        {
            // 座板参数获取（前缀B1_）
            B1_Name = _data.B1_Name;
            // Each field is copied from _data and, if IsDefaultValue reports it unset in the
            // dialog, replaced by the literal default. The materials, D1 and B3_T are left for Run
            // to fill.
            if (IsDefaultValue(B1_Name)) B1_Name = "座板";
            B1_PP = _data.B1_PP;
            if (IsDefaultValue(B1_PP)) B1_PP = "P";
            B1_PS = _data.B1_PS;
            if (IsDefaultValue(B1_PS)) B1_PS = 1;
            B1_AP = _data.B1_AP;
            if (IsDefaultValue(B1_AP)) B1_AP = "A";
            B1_AS = _data.B1_AS;
            if (IsDefaultValue(B1_AS)) B1_AS = 1;
            B1_T = _data.B1_T;
            if (IsDefaultValue(B1_T)) B1_T = 20;
            B1_B = _data.B1_B;
            if (IsDefaultValue(B1_B)) B1_B = 600;

            // 加劲板参数获取（前缀B3_）
            B3_Name = _data.B3_Name;
            if (IsDefaultValue(B3_Name)) B3_Name = "加劲板";
            B3_PP = _data.B3_PP;
            if (IsDefaultValue(B3_PP)) B3_PP = "P";
            B3_PS = _data.B3_PS;
            if (IsDefaultValue(B3_PS)) B3_PS = 1;
            B3_AP = _data.B3_AP;
            if (IsDefaultValue(B3_AP)) B3_AP = "A";
            B3_AS = _data.B3_AS;
            if (IsDefaultValue(B3_AS)) B3_AS = 1;
            D3 = _data.D3;
            if (IsDefaultValue(D3)) D3 = 50;
            D2 = _data.D2;
            if (IsDefaultValue(D2)) D2 = 100;

            // 其他参数获取
            N1 = _data.N1;
            if (IsDefaultValue(N1)) N1 = 3;
            S1 = _data.S1;
            // S1 stays a string and is passed unchanged to GetKD and to both copy calls.
            if (IsDefaultValue(S1)) S1 = "200";
            D4 = _data.D4;
            if (IsDefaultValue(D4)) D4 = 50;
            XL1 = _data.XL1;
            if (IsDefaultValue(XL1)) XL1 = 0;
            DaoJ1_CD = _data.DaoJ1_CD;
            if (IsDefaultValue(DaoJ1_CD)) DaoJ1_CD = 20;
            DaoJ1_LX = _data.DaoJ1_LX;
            if (IsDefaultValue(DaoJ1_LX)) DaoJ1_LX = 1;
        }
    }
}
