/*
 * Builds a connection in a Tekla Structures model between a primary part and the first secondary
 * part. Run reads profile values of both parts through the SCOM.ShuXing helpers, then calls
 * GetValuesFromDialog to copy the dialog values from BrileNiaData into private fields, replacing
 * each unset one with a fallback. From these it places one part between two computed points and,
 * when B1_T is non-zero, four plates and a copy of each, passing each to SCOM.CJID.HanF1 with one
 * of the two part IDs. Any exception is shown in a message box and Run returns false.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;

using Tekla;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Dialog.UIControls;


using Debug = System.Diagnostics.Debug;
using Operation = Tekla.Structures.Model.Operations.Operation;
namespace LanneVio
{
    /// <summary>
    /// "AB228" is used as both the plugin name and the user interface name, so the dialog
    /// definition has to use the same string for its values to reach BrileNiaData.
    /// </summary>
    [Tekla.Structures.Plugins.Plugin("AB228")]
    [Tekla.Structures.Plugins.PluginUserInterface("AB228")]
    [Tekla.Structures.Plugins.AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_BASIC)]
    [Tekla.Structures.Plugins.PositionType(PositionTypeEnum.MIDDLE_PLANE)]
    [Tekla.Structures.Plugins.SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ONE)]
    public class RaldaRaPlugin: ConnectionBase
    {
        // 变量声明
        Model _model;
        /// <summary>
        /// Set once by the constructor and read only in GetValuesFromDialog; Run never reads it
        /// directly.
        /// </summary>
        BrileNiaData _data;//连接数据





        public RaldaRaPlugin(BrileNiaData data)
        {
            _model = new Model();
            _data = data;
        }


        #region 自定义


        //斜拉杆
        string XG1_Name;
        /// <summary>
        /// XG1_* and B1_* are the dialog values after fallbacks, filled by GetValuesFromDialog and
        /// passed unchanged to the part and plate creation calls.
        /// </summary>
        string XG1_PP;
        int XG1_PS;
        string XG1_AP;
        int XG1_AS;
        string XG1_JM;
        string XG1_M;

        //K拉板
        string B1_Name;
        string B1_PP;
        int B1_PS;
        string B1_AP;
        int B1_AS;
        double B1_T;
        string B1_M;



        //几何操作
        int XL2;
        /// <summary>
        /// D1 is added to half the primary's H to give the first point's x; D4 is passed to every
        /// first Add2 call of a plate outline.
        /// </summary>
        double D4,D1;
        //斜拉杆几何
        int XL1;
        /// <summary>
        /// XL1 selects how the second point is found; D2 is the y offset used when XL1 is 0, and D3
        /// is added to 180 to form the direction used otherwise.
        /// </summary>
        double D3,D2;
        #endregion




        // 执行插件时候被调用到
        public override bool Run()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("Run ");

                int ZID_zhu = base.Primary.ID;
                double zid_zhu_H = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.H, ZID_zhu);
                double zid_zhu_B = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.B, ZID_zhu);
                double zid_zhu_D = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.D, ZID_zhu);
                double zid_zhu_T = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.T, ZID_zhu);
                string zid_zhu_PP = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.PP, ZID_zhu);

                SCOM.ShuXing.JMLX zid_zhu_jmlx = SCOM.ShuXing.Get_Jmlx(ZID_zhu);
                string zid_zhu_M = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.M, ZID_zhu);
                
                int ZID_pang = base.Secondaries[0].ID;


                double zid_pang_H = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.H, ZID_pang);
                double zid_pang_B = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.B, ZID_pang);
                double zid_pang_D = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.D, ZID_pang);
                double zid_pang_T = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.T, ZID_pang);
                string zid_pang_PP = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.PP, ZID_pang);

                SCOM.ShuXing.JMLX zid_pang_jmlx = SCOM.ShuXing.Get_Jmlx(ZID_pang);
                string zid_pang_M = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.M, ZID_pang);



                GetValuesFromDialog();




                // With the fallbacks and a primary H of 400 and a secondary H of 300, this point
                // is (0.5*400+1000, -0.5*300, 0) = (1200, -150, 0).
                SCOM.Dian dian_zee = new SCOM.Dian(0.5* zid_zhu_H+D1, -0.5* zid_pang_H ,0);

                // Stores the same PP string already read into zid_pang_PP in UUA.ZH10CC before any
                // part is created.
                UUA.ZH10CC = SCOM.ShuXing.Get_String(SCOM.ShuXing.StringName.PP, ZID_pang);


                SCOM.Dian dian_zee_1 = new SCOM.Dian();

                // With XL1 = 0 and the fallback D2 = 1000, the example above gives x = 200 and y =
                // -150 - 1000 = -1150.
                if (XL1 == 0)
                {
                    dian_zee_1 = new SCOM.Dian(0.5* zid_zhu_H, -0.5* zid_pang_H  - D2);
                }
                else
                {
                    // The three points passed to JDPlane all have x = 0.5*H of the primary, so
                    // they span the plane x = 0.5*H; the direction angle is 180 plus D3, so the
                    // fallback D3 = 45 gives 225.
                    SCOM.XiangL xiangL= new SCOM.XiangL(180 + D3);
                    dian_zee_1 = dian_zee.JDPlane(xiangL, new SCOM.Dian(0.5 * zid_zhu_H, 0,0), new SCOM.Dian(0.5 * zid_zhu_H,1,0), new SCOM.Dian(0.5 * zid_zhu_H,0,1));
                }

                // The returned ID is used for the alignment calls and for reading D; each
                // DuiQ_2Dian call gets one end point and a second point built from it with
                // AddX(10) or AddY(10).
                int Id_YXC = SCOM.CJID.Part_XGDian(dian_zee, dian_zee_1,
                    XG1_PP, XG1_PS,
                    XG1_AP, XG1_AS,
                    XG1_Name, XG1_JM, XG1_M,
                    SCOM.WeiZhi.PingMWZ.上, SCOM.WeiZhi.XuanZWZ.后, SCOM.WeiZhi.ShenDWZ.正面, 2);


                SCOM.CJID.DuiQ_2Dian(Id_YXC, dian_zee, dian_zee.AddX(10));
                SCOM.CJID.DuiQ_2Dian(Id_YXC, dian_zee_1, dian_zee_1.AddY(10));




                //计算组件
                double D = SCOM.ShuXing.Get_Double(SCOM.ShuXing.DoubleName.H, Id_YXC);


                SCOM.XiangL xiangL_1= new SCOM.XiangL(dian_zee,dian_zee_1);

                SCOM.XiangL xiangL_2 = new SCOM.XiangL(xiangL_1, new SCOM.XiangL(0,0,1));


                SCOM.Dian dian_ee = dian_zee.AddXiangL(new SCOM.XiangL(-1, 0, 0), xiangL_2.FX_XiangL(), -0.5 * D);
                SCOM.Dian dian_ee_1 = dian_zee.AddXiangL(new SCOM.XiangL(1, 0, 0), xiangL_2, 0.5 * D);


                SCOM.Dian dian_zee_2 = dian_ee.JDPlane(xiangL_1, new SCOM.Dian(0.5 * zid_zhu_H, 0, 0), new SCOM.Dian(0.5 * zid_zhu_H, 1, 0), new SCOM.Dian(0.5 * zid_zhu_H, 0, 1));
                SCOM.Dian dian_zee_3 = dian_ee_1.JDPlane(xiangL_1, new SCOM.Dian(0.5 * zid_zhu_H, 0, 0), new SCOM.Dian(0.5 * zid_zhu_H, 1, 0), new SCOM.Dian(0.5 * zid_zhu_H, 0, 1));



                int aa = 0;
                // XL2 is mapped to the last argument of the first Add2 call of each plate: 0 gives
                // 1, 1 gives 3, any other value gives 0.
                if (XL2 == 0)
                {
                    aa = 1;
                }
                else if (XL2 == 1)
                {
                    aa = 3;
                }
                else
                {
                    aa = 0;
                }
                

                // A thickness of 0 skips all eight plates; an unset B1_T was already replaced by
                // 12 in GetValuesFromDialog.
                if (B1_T != 0)
                {


                    //左边
                    SCOM.MDian mDian = new SCOM.MDian();
                    // Each plate outline is four points built in the same pattern; the left and
                    // right plates start half a thickness inside dian_ee and dian_ee_1 with
                    // mirrored signs, and the front and back plates use the primary's T, H, D and
                    // B instead.
                    SCOM.Dian dian_zee_4 = dian_ee.AddXYZ(0.5*B1_T,  zid_pang_T, 0.5 * zid_pang_D);
                    SCOM.Dian dian_zee_5 = dian_zee_4.XG_Y(0.5 * zid_pang_H - zid_pang_T);
                    SCOM.Dian dian_zee_6 = dian_zee_5.XG_Z(0.5* zid_pang_B);

                    SCOM.Dian dian_zee_7 = dian_zee_4.XG_Z(0.5* zid_pang_B);
                    mDian.Add2(dian_zee_4, dian_zee_5, D4, D4, aa);
                    mDian.Add2(dian_zee_6, dian_zee_7);



                    int Id_K0 = SCOM.CJID.Part_DuoBXB(mDian, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_M, SCOM.WeiZhi.ShenDWZ.正面, B1_T);
                    SCOM.CJID.HanF1(ZID_pang, Id_K0);



                    int Id_K1 = SCOM.Caozuo.CopyID_jinxianIDZ(Id_K0, ZID_pang, 0);
                    SCOM.CJID.HanF1(ZID_pang, Id_K1);
                    
                    
                    //右边
                    SCOM.MDian mDian1 = new SCOM.MDian();
                    SCOM.Dian dian_zee_8 = dian_ee_1.AddXYZ(-0.5 * B1_T, zid_pang_T, 0.5 * zid_pang_D);
                    SCOM.Dian dian_zee_9 = dian_zee_8.XG_Y(0.5 * zid_pang_H - zid_pang_T);
                    SCOM.Dian dian_zee_10 = dian_zee_9.XG_Z(0.5 * zid_pang_B);

                    SCOM.Dian dian_zee_11 = dian_zee_8.XG_Z(0.5 * zid_pang_B);
                    mDian1.Add2(dian_zee_8, dian_zee_9, D4, D4, aa);
                    mDian1.Add2(dian_zee_10, dian_zee_11);




                    int Id_K01 = SCOM.CJID.Part_DuoBXB(mDian1, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_M, SCOM.WeiZhi.ShenDWZ.正面, B1_T);
                    SCOM.CJID.HanF1(ZID_pang, Id_K01);

                    int Id_K11 = SCOM.Caozuo.CopyID_jinxianIDZ(Id_K01, ZID_pang, 0);
                    SCOM.CJID.HanF1(ZID_pang, Id_K11);



                    //前面
                    SCOM.MDian mDian2 = new SCOM.MDian();
                    SCOM.Dian dian_zee_12 = dian_zee_2.AddXYZ(-zid_zhu_T, -0.5 * B1_T, 0.5 * zid_zhu_D);
                    SCOM.Dian dian_zee_13 = dian_zee_12.XG_X(-0.5 * zid_zhu_H + zid_zhu_T);
                    SCOM.Dian dian_zee_14 = dian_zee_13.XG_Z(0.5 * zid_zhu_B);
                    SCOM.Dian dian_zee_15 = dian_zee_12.XG_Z(0.5 * zid_zhu_B);

                    mDian2.Add2(dian_zee_12, dian_zee_13, D4, D4, aa);
                    mDian2.Add2(dian_zee_14, dian_zee_15);


                    int Id_K2 = SCOM.CJID.Part_DuoBXB(mDian2, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_M, SCOM.WeiZhi.ShenDWZ.正面, B1_T);
                    SCOM.CJID.HanF1(ZID_zhu, Id_K2);



                    int Id_K22 = SCOM.Caozuo.CopyID_jinxianIDZ(Id_K2, ZID_pang, 0);
                    SCOM.CJID.HanF1(ZID_zhu, Id_K22);



                    //后面
                    SCOM.MDian mDian3 = new SCOM.MDian();
                    SCOM.Dian dian_zee_16 = dian_zee_3.AddXYZ(-zid_zhu_T, 0.5 * B1_T, 0.5 * zid_zhu_D);
                    SCOM.Dian dian_zee_17 = dian_zee_16.XG_X(-0.5 * zid_zhu_H + zid_zhu_T);
                    SCOM.Dian dian_zee_18 = dian_zee_17.XG_Z(0.5 * zid_zhu_B);

                    SCOM.Dian dian_zee_19 = dian_zee_16.XG_Z(0.5 * zid_zhu_B);
                    mDian3.Add2(dian_zee_16, dian_zee_17, D4, D4, aa);
                    mDian3.Add2(dian_zee_18, dian_zee_19);



                    int Id_K3 = SCOM.CJID.Part_DuoBXB(mDian3, B1_PP, B1_PS, B1_AP, B1_AS, B1_Name, B1_T, B1_M, SCOM.WeiZhi.ShenDWZ.正面, B1_T);
                    SCOM.CJID.HanF1(ZID_zhu, Id_K3);


                    int Id_K33 = SCOM.Caozuo.CopyID_jinxianIDZ(Id_K3, ZID_pang, 0);
                    SCOM.CJID.HanF1(ZID_zhu, Id_K33);
                }



                


            }
            catch (Exception Exc)
            {
                // Returning false reports the failure to the framework; parts created before the
                // exception are not removed here.
                MessageBox.Show(Exc.ToString());
                return false;
            }
            return true;
        }


        #region 可能需要的自定义方法

        /// <summary>
        /// Each value is read from _data and replaced by a fixed fallback when IsDefaultValue
        /// reports it as unset, so a missing dialog entry never reaches Run as an unset value.
        /// </summary>
        private void GetValuesFromDialog()
        {


            //必须，斜拉杆参数


            XG1_M = _data.XG1_M;
            if (IsDefaultValue(XG1_M)) XG1_M = "Q345B";
            XG1_Name = _data.XG1_Name;
            if (IsDefaultValue(XG1_Name)) XG1_Name = "斜撑";
            XG1_PP = _data.XG1_PP;
            if (IsDefaultValue(XG1_PP)) XG1_PP = "H";
            XG1_PS = _data.XG1_PS;
            if (IsDefaultValue(XG1_PS)) XG1_PS =  1;
            XG1_AP = _data.XG1_AP;
            if (IsDefaultValue(XG1_AP)) XG1_AP =  "XC-";
            XG1_AS = _data.XG1_AS;
            if (IsDefaultValue(XG1_AS)) XG1_AS =  1;
            XG1_JM = _data.XG1_JM;
            if (IsDefaultValue(XG1_JM)) XG1_JM =  "HN200*100*5.5*8";


            //可有可无，K拉板参数


            //非必须
            B1_M= _data.B1_M;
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
            if (IsDefaultValue(B1_T)) B1_T = 12;
            



            //必须，几何操作参数
            XL2 = _data.XL2;
            // The fallback of 0 makes the XL2 mapping in Run give aa = 1.
            if (IsDefaultValue(XL2)) XL2 = 0;
            D4 = _data.D4;
            if (IsDefaultValue(D4)) D4 = 20;
            D1 = _data.D1;
            if (IsDefaultValue(D1)) D1 = 1000;

            //必须，斜拉杆几何
            XL1 = _data.XL1;
            // The fallback of 0 makes Run use the D2 offset rather than the D3 angle for the
            // second point.
            if (IsDefaultValue(XL1)) XL1 = 0;
             D3 = _data.D3;
            if (IsDefaultValue(D3)) D3 = 45;
             D2 = _data.D2;
            if (IsDefaultValue(D2)) D2 = 1000;
        }

        #endregion





    }




    #region 连接所用数据类
    /// <summary>
    /// Each StructuresField name has to match the dialog attribute name exactly; the plugin
    /// constructor receives this object already filled.
    /// </summary>
    public class BrileNiaData
    {
        //必须，斜拉杆参数




        [StructuresField("XG1_Name")]
        public string XG1_Name;
        [StructuresField("XG1_PP")]
        public string XG1_PP;
        [StructuresField("XG1_PS")]
        public int XG1_PS;
        [StructuresField("XG1_AP")]
        public string XG1_AP;
        [StructuresField("XG1_AS")]
        public int XG1_AS;
        [StructuresField("XG1_JM")]
        public string XG1_JM;
        [StructuresField("XG1_M")]
        public string XG1_M;

        //可有可无，K拉板参数


        [StructuresField("B1_Name")]
        public string B1_Name;
        [StructuresField("B1_PP")]
        public string B1_PP;
        [StructuresField("B1_PS")]
        public int B1_PS;
        [StructuresField("B1_AP")]
        public string B1_AP;
        [StructuresField("B1_AS")]
        public int B1_AS;
        /// <summary>
        /// A value of 0 here, unlike an unset one, suppresses every plate in Run.
        /// </summary>
        [StructuresField("B1_T")]
        public double B1_T;
        [StructuresField("B1_M")]
        public string B1_M;



        //必须，几何操作参数
        [StructuresField("XL2")]
        public int XL2;
        [StructuresField("D4")]
        public double D4;
        [StructuresField("D1")]
        public double D1;

        //斜拉杆几何
        [StructuresField("XL1")]
        public int XL1;
        [StructuresField("D3")]
        public double D3;
        [StructuresField("D2")]
        public double D2;





    }

    #endregion
}
