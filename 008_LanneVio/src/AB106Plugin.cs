/*
 * Implements the AB106 Tekla Structures connection between one primary and one secondary part. Run
 * first compares the dongle ID from VGTekla.VGDog with the Registered field. It then checks the
 * dongle date against ReleaseDate using the rule that ReleaseType selects. It wraps both parts in
 * YGPart and stores the secondary's section value in UUA.ZH10CC. Last, GetValuesFromDialog copies
 * the dialog data in _data into the bolt, plate, profile, chamfer, hole and stud parameter
 * objects, putting a fallback in place of every value left at its default. Any exception is shown
 * in a message box and makes Run return false.
 */
using System;
using Tekla.Structures.Geometry3d;
using T3D = Tekla.Structures.Geometry3d;
using UI = Tekla.Structures.Model.UI;
using PRO = Tekla.Structures.Model.Operations;
using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using System.Windows.Forms;
using VGTekla;
using Component = Tekla.Structures.Model.Component;
using Operation = Tekla.Structures.Model.Operations.Operation;
using System.Diagnostics;
using Process = System.Diagnostics.Process;

namespace LanneVio
{
    /// <summary>
    /// The Plugin and PluginUserInterface names both read "AB106", which pairs the class with its
    /// dialog. SECONDARYTYPE_ONE asks for exactly one secondary part, which Run reads as
    /// Secondaries[0].
    /// </summary>
    [Plugin("AB106")]
    [PluginUserInterface("AB106")]
    [PositionType(PositionTypeEnum.MIDDLE_PLANE)]
    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_BASIC)]
    [SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ONE)]
    public class AB106Plugin : ConnectionBase
    {
        /// <summary>
        /// Selects which branch of the switch in Run checks the dongle. Because the field is
        /// readonly and set to 0 here, only the case 0 rule takes effect. Per the trailing note, 0
        /// is the management build, 1 the trial build and 2 the user build.
        /// </summary>
        private readonly int ReleaseType = 0; //0管理版 1试用版 2用户版
        /// <summary>
        /// 螺栓参数
        /// </summary>
        public ZenLLuoS_ShuXing LuoS1 { get; set; }
        /// <summary>
        /// 线性板角板距离
        /// </summary>
        public double D1 { get; set; }
        /// <summary>
        /// 螺栓参数
        /// </summary>
        public ZenLLuoS_ShuXing LuoS2 { get; set; }
        /// <summary>
        /// 线性板角板距离
        /// </summary>
        public double D2 { get; set; }
        /// <summary>
        /// 各种连接方式
        /// </summary>
        public int N1 { get; set; }
        /// <summary>
        /// 连接方式字符
        /// </summary>
        public string S1 { get; set; }
        /// <summary>
        /// 悬挑类型 
        /// </summary>
        public int XL1 { get; set; }
        /// <summary>
        /// 端板参数
        /// </summary>
        public Ban_ShuXing B1 { get; set; }
        /// <summary>
        /// 主连接板参数
        /// </summary>
        public Ban_ShuXing B2 { get; set; }
        /// <summary>
        /// 次连接板参数
        /// </summary>
        public Ban_ShuXing B3 { get; set; }
        /// <summary>
        /// 型钢参数
        /// </summary>
        public XG_ShuXing XG1 { get; set; }
        /// <summary>
        /// 倒角板参数
        /// </summary>
        public DaoJ DaoJ1 { get; set; }
        /// <summary>
        /// 循环螺栓孔参数1用于腹板螺杆孔
        /// </summary>
        public ZenLLuoSKong_ShuXing ZLK1 { get; set; }
        /// <summary>
        /// 圆型布置孔参数
        /// </summary>
        public YuanXLuoSKong_ShuXing YK1 { get; set; }
        /// <summary>
        /// 剪力钉对话框参数
        /// </summary>
        public STUD_ShuXing Stud1 { get; set; }
        /// <summary>
        /// 剪力钉参数
        /// </summary>
        public IntStringBox ST1 { get; set; }
        /// <summary>
        /// ReleaseDate is parsed with Convert.ToDateTime in Run and is the base date for the expiry
        /// checks. Registered is compared with the dongle ID before anything else runs.
        /// </summary>
        readonly string ReleaseDate = "";
        readonly string Registered = "";
        private readonly Model _model = new Model();
        /// <summary>
        /// Holds the values entered in the dialog. It is set once in the constructor and read only
        /// by GetValuesFromDialog.
        /// </summary>
        readonly AB106Data _data;
        /// <summary>
        /// The plugin framework calls this with the data object filled from the AB106 dialog. Run
        /// relies on _data being set here.
        /// </summary>
        public AB106Plugin(AB106Data data)
        {
            this._model = new Model();
            _data = data;
          
        }
        /// <summary>
        /// Returns false, and creates nothing further, as soon as the ID check or the date check
        /// fails. The steps run in a fixed order: license checks, then part wrapping, then reading
        /// parameters. An exception in any step, including a failed date parse, lands in the catch
        /// block.
        /// </summary>
        public override bool Run()
        {
            
           
            try
            {

          
            // The ID must match Registered exactly, as an ordinal string comparison. On a mismatch
            // a warning box is shown and Run stops before any date is read.
            string strID = VGTekla.VGDog.GetDogID();
            if (strID != Registered)
            {

                MessageBox.Show("检测到本节点非云端节点且非创建者", "无权使用提醒！");
                return false;
            }

            // Both dates are compared with .Date, so the time of day plays no part in the expiry
            // checks below.
            DateTime DtimeDog = VGTekla.VGDog.GetDogTime();
            DateTime DtimeRelease = Convert.ToDateTime(ReleaseDate);

            //各版本时间控制
            switch (ReleaseType)      //授权版本
            {
                case 0:  //管理员版本
                    {
                        // Fails once the dongle date is more than three days after the release
                        // date. If the dongle date is release day + 3, shifting it back 3 days
                        // gives exactly the release day, Compare returns 0 and Run continues. At
                        // release day + 4 the shifted date is one day later, Compare returns a
                        // positive number and Run returns false.
                        if (DateTime.Compare(DtimeDog.AddDays(-3).Date, DtimeRelease.Date) > 0)
                        {
                            MessageBox.Show("节点试用已到期，请下载正式版本", "试用到期提醒！");
                            return false;
                        }
                    }
                    break;
                // This branch checks only that a usable dongle is present through
                // VGDog.GetDogYesNo. It applies no date limit.
                case 1:  //试用版本
                    {
                        //加密锁验证
                        if (VGTekla.VGDog.GetDogYesNo() == false)
                        {
                            MessageBox.Show("未检测到电脑上有可以正常使用的优构加密锁，请插上可用的加密锁或联系示例技术支持团队", "请插上加密锁");
                            return false;
                        }
                        break;
                    }
                case 2:  // 收费版本
                    {
                        // Same test as case 0 with a 365-day window. Release day + 365 still
                        // passes, and release day + 366 fails.
                        if (DateTime.Compare(DtimeDog.AddDays(-365).Date, DtimeRelease.Date) > 0)
                        {
                            MessageBox.Show("节点使用已到期，请去下载最新正式版本", "使用到期提醒！");
                            return false;
                        }
                        break;
                    }
            };
            // Wraps the primary part by its model ID. This is reached only after the license
            // checks have passed.
            YGPart YGP1 = new YGPart(this.Primary.ID);
            // Index 0 exists because the SECONDARYTYPE_ONE attribute means the framework supplies
            // one secondary part.
            YGPart YGS1 = new YGPart(this.Secondaries[0].ID);
            // Writes the secondary's section value into static state on UUA before the dialog
            // values are loaded, so anything reading UUA.ZH10CC sees the part now being connected.
            UUA.ZH10CC = YGS1.JMXC截面型材;
            // Fills every public parameter property from _data. Nothing in Run reads these
            // properties before this call.
            GetValuesFromDialog();

            MessageBox.Show("");

        }
           catch (Exception e)
            {
                // The full exception text, including the stack trace, is shown to the user.
                // Returning false reports the run to the framework as failed.
                MessageBox.Show(e.ToString());
                return false;
            }

            // Reached only when every license check has passed and no exception was thrown.
            return true;
        }
        /// <summary>
        /// Repeats one pattern for every value: copy the field from _data, then call
        /// IsDefaultValue, and if the value was left unset in the dialog, replace it with a fixed
        /// fallback. Each parameter object is newly created here, so a call replaces whatever an
        /// earlier run left behind. Spacing fields such as the X and Y spacings are strings, with
        /// fallbacks "80" and "85", while counts and edge distances are numbers.
        /// </summary>
        private void GetValuesFromDialog()
        {
            //螺栓1
            LuoS1 = new ZenLLuoS_ShuXing();
            // LuoS1 and LuoS2 are filled field by field with the same fallbacks: standard "A",
            // diameter 12, cut length 300, tolerance 2, slotted lengths 26 and 40, and a 2 by 2
            // pattern.
            LuoS1.螺栓标准 = _data.LuoS1_BZ;
            if (IsDefaultValue(LuoS1.螺栓标准)) { LuoS1.螺栓标准 = "A"; }
            LuoS1.螺栓直径 = _data.LuoS1_D1;
            if (IsDefaultValue(LuoS1.螺栓直径)) { LuoS1.螺栓直径 = 12.0; }
            LuoS1.切割长度 = _data.LuoS1_Cut;
            if (IsDefaultValue(LuoS1.切割长度)) { LuoS1.切割长度 = 300.0; }
            LuoS1.容许误差 = _data.LuoS1_JX;
            if (IsDefaultValue(LuoS1.容许误差)) { LuoS1.容许误差 = 2.0; }
            LuoS1.X方向长孔 = _data.LuoS1_CKX;
            if (IsDefaultValue(LuoS1.X方向长孔)) { LuoS1.X方向长孔 = 26.0; }
            LuoS1.Y方向长孔 = _data.LuoS1_CKY;
            if (IsDefaultValue(LuoS1.Y方向长孔)) { LuoS1.Y方向长孔 = 40.0; }
            LuoS1.零件1是否有长孔 = _data.LuoS1_H1;
            if (IsDefaultValue(LuoS1.零件1是否有长孔)) { LuoS1.零件1是否有长孔 = 0; }
            LuoS1.零件2是否有长孔 = _data.LuoS1_H2;
            if (IsDefaultValue(LuoS1.零件2是否有长孔)) { LuoS1.零件2是否有长孔 = 0; }
            LuoS1.零件3是否有长孔 = _data.LuoS1_H3;
            if (IsDefaultValue(LuoS1.零件3是否有长孔)) { LuoS1.零件3是否有长孔 = 0; }
            LuoS1.创建螺栓孔 = _data.LuoS1_K;
            if (IsDefaultValue(LuoS1.创建螺栓孔)) { LuoS1.创建螺栓孔 = 1; }
            LuoS1.孔类型 = _data.LuoS1_HoleType;
            if (IsDefaultValue(LuoS1.孔类型)) { LuoS1.孔类型 =1; }
            LuoS1.槽 = _data.LuoS1_LongType;
            if (IsDefaultValue(LuoS1.槽)) { LuoS1.槽 = 2; }
            LuoS1.上边距 = _data.LuoS1_S;
            if (IsDefaultValue(LuoS1.上边距)) { LuoS1.上边距 =50; }
            LuoS1.下边距 = _data.LuoS1_X;
            if (IsDefaultValue(LuoS1.下边距)) { LuoS1.下边距 = 45; }
            LuoS1.左边距 = _data.LuoS1_Z;
            if (IsDefaultValue(LuoS1.左边距)) { LuoS1.左边距 = 45; }
            LuoS1.右边距 = _data.LuoS1_Y;
            if (IsDefaultValue(LuoS1.右边距)) { LuoS1.右边距 = 45; }
            LuoS1.Y方向数量 = _data.LuoS1_SLY;
            if (IsDefaultValue(LuoS1.Y方向数量)) { LuoS1.Y方向数量 = 2; }
            LuoS1.Y方向间距 = _data.LuoS1_JJY;
            if (IsDefaultValue(LuoS1.Y方向间距)) { LuoS1.Y方向间距 = "85"; }
            LuoS1.X方向数量 = _data.LuoS1_SLX;
            if (IsDefaultValue(LuoS1.X方向数量)) { LuoS1.X方向数量 = 2; }
            LuoS1.X方向间距 = _data.LuoS1_JJX;
            if (IsDefaultValue(LuoS1.X方向间距)) { LuoS1.X方向间距 = "80"; }
            LuoS1.排除螺栓 = _data.LuoS1_Del;
            if (IsDefaultValue(LuoS1.排除螺栓)) { LuoS1.排除螺栓 = "0"; }
            // D1 is a separate property beside LuoS1 and falls back to 30 when unset.
            D1 = _data.D1;
            if (IsDefaultValue(D1)) { D1 = 30.0; }
            //螺栓2
            LuoS2 = new ZenLLuoS_ShuXing();
            
            // LuoS2 is built independently of LuoS1 from the LuoS2_ fields in _data, so each bolt
            // group can differ even though their fallbacks match.
            LuoS2.螺栓标准 = _data.LuoS2_BZ;
            if (IsDefaultValue(LuoS2.螺栓标准)) { LuoS2.螺栓标准 = "A"; }
            LuoS2.螺栓直径 = _data.LuoS2_D1;
            if (IsDefaultValue(LuoS2.螺栓直径)) { LuoS2.螺栓直径 = 12.0; }
            LuoS2.切割长度 = _data.LuoS2_Cut;
            if (IsDefaultValue(LuoS2.切割长度)) { LuoS2.切割长度 = 300.0; }
            LuoS2.容许误差 = _data.LuoS2_JX;
            if (IsDefaultValue(LuoS2.容许误差)) { LuoS2.容许误差 = 2.0; }
            LuoS2.X方向长孔 = _data.LuoS2_CKX;
            if (IsDefaultValue(LuoS2.X方向长孔)) { LuoS2.X方向长孔 = 26.0; }
            LuoS2.Y方向长孔 = _data.LuoS2_CKY;
            if (IsDefaultValue(LuoS2.Y方向长孔)) { LuoS2.Y方向长孔 = 40.0; }
            LuoS2.零件1是否有长孔 = _data.LuoS2_H1;
            if (IsDefaultValue(LuoS2.零件1是否有长孔)) { LuoS2.零件1是否有长孔 = 0; }
            LuoS2.零件2是否有长孔 = _data.LuoS2_H2;
            if (IsDefaultValue(LuoS2.零件2是否有长孔)) { LuoS2.零件2是否有长孔 = 0; }
            LuoS2.零件3是否有长孔 = _data.LuoS2_H3;
            if (IsDefaultValue(LuoS2.零件3是否有长孔)) { LuoS2.零件3是否有长孔 = 0; }
            LuoS2.创建螺栓孔 = _data.LuoS2_K;
            if (IsDefaultValue(LuoS2.创建螺栓孔)) { LuoS2.创建螺栓孔 = 1; }
            LuoS2.孔类型 = _data.LuoS2_HoleType;
            if (IsDefaultValue(LuoS2.孔类型)) { LuoS2.孔类型 = 1; }
            LuoS2.槽 = _data.LuoS2_LongType;
            if (IsDefaultValue(LuoS2.槽)) { LuoS2.槽 = 2; }
            LuoS2.上边距 = _data.LuoS2_S;
            if (IsDefaultValue(LuoS2.上边距)) { LuoS2.上边距 = 50; }
            LuoS2.下边距 = _data.LuoS2_X;
            if (IsDefaultValue(LuoS2.下边距)) { LuoS2.下边距 = 45; }
            LuoS2.左边距 = _data.LuoS2_Z;
            if (IsDefaultValue(LuoS2.左边距)) { LuoS2.左边距 = 45; }
            LuoS2.右边距 = _data.LuoS2_Y;
            if (IsDefaultValue(LuoS2.右边距)) { LuoS2.右边距 = 45; }
            LuoS2.Y方向数量 = _data.LuoS2_SLY;
            if (IsDefaultValue(LuoS2.Y方向数量)) { LuoS2.Y方向数量 = 2; }
            LuoS2.Y方向间距 = _data.LuoS2_JJY;
            if (IsDefaultValue(LuoS2.Y方向间距)) { LuoS2.Y方向间距 = "85"; }
            LuoS2.X方向数量 = _data.LuoS2_SLX;
            if (IsDefaultValue(LuoS2.X方向数量)) { LuoS2.X方向数量 = 2; }
            LuoS2.X方向间距 = _data.LuoS2_JJX;
            if (IsDefaultValue(LuoS2.X方向间距)) { LuoS2.X方向间距 = "80"; }
            LuoS2.排除螺栓 = _data.LuoS2_Del;
            if (IsDefaultValue(LuoS2.排除螺栓)) { LuoS2.排除螺栓 = "0"; }
            // D2 pairs with LuoS2 the way D1 pairs with LuoS1, with the same fallback of 30.
            D2 = _data.D2;
            if (IsDefaultValue(D2)) { D2 = 30.0; }
            // The fallback for N1 is 0, and for S1 it is an empty string.
            N1 = _data.N1;
            if (IsDefaultValue(N1)) { N1 = 0; }
            S1 = _data.S1;
            if (IsDefaultValue(S1)) { S1 = ""; }
            
            
            
            // XL1 falls back to 0 when the dialog leaves it unset.
            XL1 = _data.XL1;
            if (IsDefaultValue(XL1)) { XL1 = 0; }
            //端板参数
            B1 = new Ban_ShuXing();
            
            // B1, B2 and B3 share the same fallbacks for thickness (12), prefixes "P" and "A",
            // start numbers 1, material "Q235B" and name. B1 receives no width or height here.
            B1.T = _data.B1_T;
            if (IsDefaultValue(B1.T)) { B1.T = 12.0; }
            B1.零件前缀 = _data.B1_PP;
            if (IsDefaultValue(B1.零件前缀)) { B1.零件前缀 = "P"; }
            B1.零件开始编号 = _data.B1_PS;
            if (IsDefaultValue(B1.零件开始编号)) { B1.零件开始编号 = 1; }
            B1.构件前缀 = _data.B1_AP;
            if (IsDefaultValue(B1.构件前缀)) { B1.构件前缀 = "A"; }
            B1.构件开始编号 = _data.B1_AS;
            if (IsDefaultValue(B1.构件开始编号)) { B1.构件开始编号 = 1; }
            B1.材质 = _data.B1_M;
            if (IsDefaultValue(B1.材质)) { B1.材质 = "Q235B"; }
            B1.名称 = _data.B1_Name;
            if (IsDefaultValue(B1.名称)) { B1.名称 = "零件板"; }
            //主连接板参数
            B2 = new Ban_ShuXing();
            
            B2.T = _data.B2_T;
            if (IsDefaultValue(B2.T)) { B2.T = 12.0; }
            B2.零件前缀 = _data.B2_PP;
            if (IsDefaultValue(B2.零件前缀)) { B2.零件前缀 = "P"; }
            B2.零件开始编号 = _data.B2_PS;
            if (IsDefaultValue(B2.零件开始编号)) { B2.零件开始编号 = 1; }
            B2.构件前缀 = _data.B2_AP;
            if (IsDefaultValue(B2.构件前缀)) { B2.构件前缀 = "A"; }
            B2.构件开始编号 = _data.B2_AS;
            if (IsDefaultValue(B2.构件开始编号)) { B2.构件开始编号 = 1; }
            B2.材质 = _data.B2_M;
            if (IsDefaultValue(B2.材质)) { B2.材质 = "Q235B"; }
            B2.名称 = _data.B2_Name;
            if (IsDefaultValue(B2.名称)) { B2.名称 = "零件板"; }
            // Only B2 gets both a width and a height, each falling back to 300.
            B2.B = _data.B2_B;
            if (IsDefaultValue(B2.B)) { B2.B = 300.0; }
            B2.H = _data.B2_H;
            if (IsDefaultValue(B2.H)) { B2.H = 300.0; }
            //次连接板参数
            B3 = new Ban_ShuXing();
            
            B3.T = _data.B3_T;
            if (IsDefaultValue(B3.T)) { B3.T = 12.0; }
            B3.零件前缀 = _data.B3_PP;
            if (IsDefaultValue(B3.零件前缀)) { B3.零件前缀 = "P"; }
            B3.零件开始编号 = _data.B3_PS;
            if (IsDefaultValue(B3.零件开始编号)) { B3.零件开始编号 = 1; }
            B3.构件前缀 = _data.B3_AP;
            if (IsDefaultValue(B3.构件前缀)) { B3.构件前缀 = "A"; }
            B3.构件开始编号 = _data.B3_AS;
            if (IsDefaultValue(B3.构件开始编号)) { B3.构件开始编号 = 1; }
            B3.材质 = _data.B3_M;
            if (IsDefaultValue(B3.材质)) { B3.材质 = "Q235B"; }
            B3.名称 = _data.B3_Name;
            if (IsDefaultValue(B3.名称)) { B3.名称 = "零件板"; }
            // B3 gets a width falling back to 100, but no height.
            B3.B = _data.B3_B;
            if (IsDefaultValue(B3.B)) { B3.B = 100.0; }
            //型钢参数
            XG1 = new XG_ShuXing();
            // The profile fallback is "I14", with part prefix "H" and the same assembly and
            // material fallbacks as the plates.
            XG1.截面型材 = _data.XG1_JM;
            if (IsDefaultValue(XG1.截面型材)) { XG1.截面型材 = "I14"; }
            XG1.零件前缀 = _data.XG1_PP;
            if (IsDefaultValue(XG1.零件前缀)) { XG1.零件前缀 = "H"; }
            XG1.零件开始编号 = _data.XG1_PS;
            if (IsDefaultValue(XG1.零件开始编号)) { XG1.零件开始编号 = 1; }
            XG1.构件前缀 = _data.XG1_AP;
            if (IsDefaultValue(XG1.构件前缀)) { XG1.构件前缀 = "A"; }
            XG1.构件开始编号 = _data.XG1_AS;
            if (IsDefaultValue(XG1.构件开始编号)) { XG1.构件开始编号 = 1; }
            XG1.材质 = _data.XG1_M;
            if (IsDefaultValue(XG1.材质)) { XG1.材质 = "Q235B"; }
            XG1.名称 = _data.XG1_Name;
            if (IsDefaultValue(XG1.名称)) { XG1.名称 = "型钢"; }
            //导角板参数
             DaoJ1 = new DaoJ();
               // DX and DY are both read from the single field DaoJ1_DM, so the two chamfer
               // dimensions always start equal. With no input, both become 20.
               DaoJ1.DX = _data.DaoJ1_DM;
             if (IsDefaultValue(DaoJ1.DX)) { DaoJ1.DX = 20; }
             // IsDefaultValue is tested again on DY after the copy, so DY gets the same fallback
             // as DX.
             DaoJ1.DY = _data.DaoJ1_DM;
             if (IsDefaultValue(DaoJ1.DY)) { DaoJ1.DY = 20; }
             DaoJ1.Type = _data.DaoJ1_LX;
             if (IsDefaultValue(DaoJ1.Type)) { DaoJ1.Type = 0; }

            // 圆孔循环布置孔参数1
             ZLK1 = new ZenLLuoSKong_ShuXing();
             // The hole grid falls back to 16 diameter holes in a 2 by 2 pattern at "80" spacing,
             // with 45 on every edge.
             ZLK1.圆孔直径 = _data.ZLK1_D;
             if (IsDefaultValue(ZLK1.圆孔直径)) { ZLK1.圆孔直径 = 16; }
             ZLK1.X方向数量 = _data.ZLK1_SLX;
             if (IsDefaultValue(ZLK1.X方向数量)) { ZLK1.X方向数量 = 2; }
             ZLK1.X方向间距 = _data.ZLK1_JJX;
             if (IsDefaultValue(ZLK1.X方向间距)) { ZLK1.X方向间距 = "80"; }
             ZLK1.Y方向数量 = _data.ZLK1_SLY;
             if (IsDefaultValue(ZLK1.Y方向数量)) { ZLK1.Y方向数量 = 2; }
             ZLK1.Y方向间距 = _data.ZLK1_JJY;
             if (IsDefaultValue(ZLK1.Y方向间距)) { ZLK1.Y方向间距 = "80"; }
             ZLK1.左边距 = _data.ZLK1_Z;
             if (IsDefaultValue(ZLK1.左边距)) { ZLK1.左边距 = 45; }
             ZLK1.右边距 = _data.ZLK1_Y;
             if (IsDefaultValue(ZLK1.右边距)) { ZLK1.右边距 = 45; }
             ZLK1.上边距 = _data.ZLK1_S;
             if (IsDefaultValue(ZLK1.上边距)) { ZLK1.上边距 = 45; }
             ZLK1.下边距 = _data.ZLK1_X;
             if (IsDefaultValue(ZLK1.下边距)) { ZLK1.下边距 = 45; }
             ZLK1.排除螺栓 = _data.ZLK1_Del;
             if (IsDefaultValue(ZLK1.排除螺栓)) { ZLK1.排除螺栓 = ""; }
            // 圆孔布置孔参数2
             YK1 = new YuanXLuoSKong_ShuXing();
             // The circular hole pattern falls back to 24 holes of diameter 16 placed on a circle
             // of diameter 200.
             YK1.圆孔直径 = _data.YK1_D;
             if (IsDefaultValue(YK1.圆孔直径)) { YK1.圆孔直径 = 16; }
             YK1.数量 = _data.YK1_SL;
             if (IsDefaultValue(YK1.数量)) { YK1.数量 = 24; }
             YK1.定位圆直径 = _data.YK1_DW;
             if (IsDefaultValue(YK1.定位圆直径)) { YK1.定位圆直径 = 200; }
            //剪力钉参数
             Stud1 = new STUD_ShuXing();
             // The stud fallbacks are diameter 16, length 60, a 2 by 2 grid at "80" spacing, the
             // first row 100 from the start, and 工地或工厂 set to 0.
             Stud1.栓钉直径 = _data.Stud1_D;
             if (IsDefaultValue(Stud1.栓钉直径)) { Stud1.栓钉直径 = 16; }
            Stud1.栓钉长度 = _data.Stud1_L;
             if (IsDefaultValue(Stud1.栓钉长度)) { Stud1.栓钉长度 = 60; }
             Stud1.X方向数量 = _data.Stud1_SLX;
             if (IsDefaultValue(Stud1.X方向数量)) { Stud1.X方向数量 = 2; }
             Stud1.X方向间距 = _data.Stud1_JJX;
             if (IsDefaultValue(Stud1.X方向间距)) { Stud1.X方向间距 = "80"; }
             Stud1.Y方向数量 = _data.Stud1_SLY;
             if (IsDefaultValue(Stud1.Y方向数量)) { Stud1.Y方向数量 = 2; }
             Stud1.Y方向间距 = _data.Stud1_JJY;
             if (IsDefaultValue(Stud1.Y方向间距)) { Stud1.Y方向间距 = "80"; }
             Stud1.第一排栓钉到起点的距离 = _data.Stud1_Z;
             if (IsDefaultValue(Stud1.第一排栓钉到起点的距离)) { Stud1.第一排栓钉到起点的距离 = 100; }
             Stud1.工地或工厂 = _data.Stud1_DW;
             if (IsDefaultValue(Stud1.工地或工厂)) { Stud1.工地或工厂 = 0; }
            //剪力钉2参数
             ST1 = new IntStringBox();
             // ST1 pairs a count with a spacing string, falling back to 10 and "100".
             ST1.SL = _data.ST1_SL;
             if (IsDefaultValue(ST1.SL)) { ST1.SL = 10; }
             ST1.JJ = _data.ST1_JJ;
             if (IsDefaultValue(ST1.JJ)) { ST1.JJ = "100"; }

        }
    }
}
