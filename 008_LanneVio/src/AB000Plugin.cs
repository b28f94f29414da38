/*
 * Runs as a Tekla connection plugin: Run first checks the dongle identity and then, by release
 * type, either an expiry date or whether a dongle is present, reads the primary part, fills the
 * settings objects from the AB000Data passed to the constructor, and passes a line of length D1
 * along X with the XG1 settings to CJID.Liang. A failed check shows a message box and returns
 * false, which stops the run, and any exception is shown in full and also returns false.
 * GetValuesFromDialog must run before the points are built, because D1 and XG1 are only set there.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Plugins;
using Tekla.Structures.Model.UI;
using VGTekla;

namespace LanneVio
{
    [Plugin("AB000")]
    [PluginUserInterface("AB000")]
    [DetailType((Tekla.Structures.DetailTypeEnum)0)]
    [SecondaryType((ConnectionBase.SecondaryType)0)]
    [AutoDirectionType((Tekla.Structures.AutoDirectionTypeEnum)4)]
    public class AB000Plugin : ConnectionBase
    {
        /// <summary>
        /// Selects the branch of the switch in Run; because this is a readonly field set to 0, only
        /// the trial branch with its three-day grace period runs.
        /// </summary>
        private readonly int ReleaseType = 0;
//0 试用版本 1 正式版本 2 限时解锁版本（定向销售）
        private readonly string ReleaseDate = "2026-12-24";
//强制更新自动失效常数，每次强制更新份最新的版本时启用----------
        private readonly string Registered = "天津市优构建筑科技有限公司";
    #region Fields
        
        private readonly Model _model = new Model();

        /// <summary>
        /// The constructor replaces this with the instance the plugin framework supplies, so the
        /// instance created here is never read.
        /// </summary>
        private readonly AB000Data _data = new AB000Data();

        /// <summary>
        /// Filled by GetValuesFromDialog on each Run, and null until then.
        /// </summary>
        public Ban_ShuXing B1 { get; set; }
        public double D1 { get; set; }
        public int XL1 { get; set; }
        public XG_ShuXing XG1 { get; set; }
        public ZenLLuoS_ShuXing LuoS1 { get; set; }

        #endregion

        #region Constructor(s)
        /// <summary>
        /// Only stores the dialog data for GetValuesFromDialog; no values are read here.
        /// </summary>
        public AB000Plugin(AB000Data data)
        {
            this._model = new Model();
            this._data = data;
        }

        #endregion

        #region Override methods
        public override bool Run()
        {
            try
            {
                ///////////////////////////////////////////////////Part1 授权检测系统

                //授权检测系统 开始
                string UI = VGDog.GetDogID();
                if (UI != Registered)
                {
                    MessageBox.Show("检测到本节点非云端节点且非创建者","无权使用提醒！");
                    return false;
                }

                // Both date checks use the dongle time, not the system clock.
                DateTime nowTime = VGDog.GetDogTime();
                DateTime releaseTime = Convert.ToDateTime(ReleaseDate);
                switch (ReleaseType)
                {
                    case 0:
                        //如果日期结果大于0，那么就证明当前时间已经晚于到期时间
                        int result = DateTime.Compare(nowTime.AddDays(-3).Date, releaseTime.Date);
                        if (result > 0)
                        {
                            MessageBox.Show("节点试用已到期，请下载正式版本","试用到期提醒！");
                            return false;
                        }

                        break;
                    case 1:
                        // Release type 1 ignores dates and requires only that VGDog reports a
                        // usable dongle.
                        bool result1 = VGDog.GetDogYesNo();
                        if (result1 == false)
                        {
                            MessageBox.Show("未检测到电脑上有可以正常使用的示例加密锁，请插上可用的加密锁或联系示例公司技术支持团队","请插上加密锁");
                            return false;
                        }
                        break;
                    case 2:
                        //如果日期结果大于0，那么就证明当前时间已经晚于到期时间
                        int result2 = DateTime.Compare(nowTime.AddDays(-365).Date, releaseTime.Date);
                        if (result2 > 0)
                        {
                            MessageBox.Show("节点使用已到期，请去下载最新正式版本","使用到期提醒！");
                            return false;
                        }
                        break;
                }
                //授权检测系统 结束//

                YGPart JPart = new YGPart(this.Primary.ID);
                UUA.ZH10CC = JPart.JMXC截面型材;

                // Must come before the points below, because D1 and XG1 are assigned only here.
                GetValuesFromDialog();

                Dian Q0 = new Dian(0.0, 0.0, 0.0);
                // With the default D1 of 30.0, the two points lie 30 units apart on the X axis.
                Dian Q1 = new Dian(D1, 0.0, 0.0);

                // Passes the XG1 settings together with fixed left, middle and top position
                // choices.
                CJID.Liang(Q0, Q1, XG1, WeiZhi.PingMWZ.左, WeiZhi.XuanZWZ.中, WeiZhi.ShenDWZ.上);
            }
            catch (Exception exc)
            {
                // Shows the full exception text, including the stack trace, and returns false so
                // the run counts as failed.
                MessageBox.Show(exc.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds fresh B1, XG1 and LuoS1 objects on each call and copies every dialog field into
        /// them. Each IsDefaultValue check replaces a field the user left unset with a fixed
        /// default, so a dialog with nothing entered yields a length of 30.0 and an I14 profile in
        /// Q235B.
        /// </summary>
        private void GetValuesFromDialog()
        {
            this.B1 = new Ban_ShuXing();
            this.B1.T = _data.B1_T;
            if (IsDefaultValue(this.B1.T)) { this.B1.T = 12.0; }
            this.B1.零件前缀 = this._data.B1_PP;
            if (IsDefaultValue(this.B1.零件前缀)) { this.B1.零件前缀 = "P"; }
            this.B1.零件开始编号 = _data.B1_PS;
            if (IsDefaultValue(this.B1.零件开始编号)) { this.B1.零件开始编号 = 1; }
            this.B1.构件前缀 = this._data.B1_AP;
            if (IsDefaultValue(this.B1.构件前缀)) { this.B1.构件前缀 = "A"; }
            this.B1.构件开始编号 = _data.B1_AS;
            if (IsDefaultValue(this.B1.构件开始编号)) { this.B1.构件开始编号 = 1; }
            this.B1.材质 = this._data.B1_M;
            if (IsDefaultValue(this.B1.材质)) { this.B1.材质 = "Q235B"; }
            this.B1.名称 = this._data.B1_Name;
            if (IsDefaultValue(this.B1.名称)) { this.B1.名称 = "零件板"; }
            this.D1 = _data.D1;
            if (IsDefaultValue(D1)) { D1 = 30.0; }
            this.XL1 = _data.XL1;
            // Resetting XL1 to 0 when unset makes 0 its effective default.
            if (IsDefaultValue(XL1)) { XL1 = 0; }
            this.XG1 = new XG_ShuXing();
            this.XG1.截面型材 = this._data.XG1_JM;
            if (IsDefaultValue(this.XG1.截面型材)) { this.XG1.截面型材 = "I14"; }
            this.XG1.零件前缀 = this._data.XG1_PP;
            if (IsDefaultValue(this.XG1.零件前缀)) { this.XG1.零件前缀 = "H"; }
            this.XG1.零件开始编号 = _data.XG1_PS;
            if (IsDefaultValue(this.XG1.零件开始编号)) { this.XG1.零件开始编号 = 1; }
            this.XG1.构件前缀 = this._data.XG1_AP;
            if (IsDefaultValue(this.XG1.构件前缀)) { this.XG1.构件前缀 = "A"; }
            this.XG1.构件开始编号 = _data.XG1_AS;
            if (IsDefaultValue(this.XG1.构件开始编号)) { this.XG1.构件开始编号 = 1; }
            this.XG1.材质 = this._data.XG1_M;
            if (IsDefaultValue(this.XG1.材质)) { this.XG1.材质 = "Q235B"; }
            this.XG1.名称 = this._data.XG1_Name;
            if (IsDefaultValue(this.XG1.名称)) { this.XG1.名称 = "型钢"; }
            this.LuoS1 = new ZenLLuoS_ShuXing();
            this.LuoS1.螺栓标准 = this._data.LuoS1_BZ;
            // When unset, the bolt pattern defaults to two by two bolts, with spacings given as
            // the strings 85 and 80 and edge distances of 50, 45, 45 and 45.
            if (IsDefaultValue(this.LuoS1.螺栓标准)) { this.LuoS1.螺栓标准 = "A"; }
            this.LuoS1.螺栓直径 = _data.LuoS1_D1;
            if (IsDefaultValue(this.LuoS1.螺栓直径)) { this.LuoS1.螺栓直径 = 12; }
            this.LuoS1.切割长度 = _data.LuoS1_Cut;
            if (IsDefaultValue(this.LuoS1.切割长度)) { this.LuoS1.切割长度 = 300; }
            this.LuoS1.容许误差 = _data.LuoS1_JX;
            if (IsDefaultValue(this.LuoS1.容许误差)) { this.LuoS1.容许误差 = 2.0; }
            this.LuoS1.X方向长孔 = _data.LuoS1_CKX;
            if (IsDefaultValue(this.LuoS1.X方向长孔)) { this.LuoS1.X方向长孔 = 26; }
            this.LuoS1.Y方向长孔 = _data.LuoS1_CKY;
            if (IsDefaultValue(this.LuoS1.Y方向长孔)) { this.LuoS1.Y方向长孔 = 40; }
            this.LuoS1.零件1是否有长孔 = _data.LuoS1_H1;
            if (IsDefaultValue(this.LuoS1.零件1是否有长孔)) { this.LuoS1.零件1是否有长孔 = 0; }
            this.LuoS1.零件2是否有长孔 = _data.LuoS1_H2;
            if (IsDefaultValue(this.LuoS1.零件2是否有长孔)) { this.LuoS1.零件2是否有长孔 = 0; }
            this.LuoS1.零件3是否有长孔 = _data.LuoS1_H3;
            if (IsDefaultValue(this.LuoS1.零件3是否有长孔)) { this.LuoS1.零件3是否有长孔 = 0; }
            this.LuoS1.创建螺栓孔 = _data.LuoS1_K;
            if (IsDefaultValue(this.LuoS1.创建螺栓孔)) { this.LuoS1.创建螺栓孔 = 1; }
            this.LuoS1.孔类型 = _data.LuoS1_HoleType;
            if (IsDefaultValue(this.LuoS1.孔类型)) { this.LuoS1.孔类型 = 1; }
            this.LuoS1.槽 = _data.LuoS1_LongType;
            if (IsDefaultValue(this.LuoS1.槽)) { this.LuoS1.槽 = 2; }
            this.LuoS1.上边距 = _data.LuoS1_S;
            if (IsDefaultValue(this.LuoS1.上边距)) { this.LuoS1.上边距 = 50; }
            this.LuoS1.下边距 = _data.LuoS1_X;
            if (IsDefaultValue(this.LuoS1.下边距)) { this.LuoS1.下边距 = 45; }
            this.LuoS1.左边距 = _data.LuoS1_Z;
            if (IsDefaultValue(this.LuoS1.左边距)) { this.LuoS1.左边距 = 45; }
            this.LuoS1.右边距 = _data.LuoS1_Y;
            if (IsDefaultValue(this.LuoS1.右边距)) { this.LuoS1.右边距 = 45; }
            this.LuoS1.Y方向数量 = _data.LuoS1_SLY;
            if (IsDefaultValue(this.LuoS1.Y方向数量)) { this.LuoS1.Y方向数量 = 2; }
            this.LuoS1.Y方向间距 = _data.LuoS1_JJY;
            if (IsDefaultValue(this.LuoS1.Y方向间距)) { this.LuoS1.Y方向间距 = "85"; }
            this.LuoS1.X方向数量 = _data.LuoS1_SLX;
            if (IsDefaultValue(this.LuoS1.X方向数量)) { this.LuoS1.X方向数量 = 2; }
            this.LuoS1.X方向间距 = _data.LuoS1_JJX;
            if (IsDefaultValue(this.LuoS1.X方向间距)) { this.LuoS1.X方向间距 = "80"; }
            // 排除螺栓 is kept as a string and defaults to 0.
            this.LuoS1.排除螺栓 = _data.LuoS1_Del;
            if (IsDefaultValue(this.LuoS1.排除螺栓)) { this.LuoS1.排除螺栓 = "0"; }
        }
        #endregion
    }
}
