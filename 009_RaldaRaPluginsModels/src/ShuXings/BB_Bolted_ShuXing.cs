/*
 * Holds the settings for bolted clamp plates on an H-section beam: outer and inner plate
 * properties, inner bolt spacing, a weld choice and bolt properties, laid out on two pages of tab
 * 0 under prefix "BB_B". The constructor fills the defaults that the form starts from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(0, "BB_B", "创建H型钢梁栓接夹板")]
    public class BB_Bolted_ShuXing
    {
        
        public BB_Bolted_ShuXing()
        {
            B_Out = new Ban_ShuXing();
            B_Inside = new Ban_ShuXing();
            // Matches the "50" default text in the YouGUIInfo attribute of InsideBoltDim.
            InsideBoltDim = 50;
            // Index into the WeldLocation choice list, so 0 selects the first entry, no weld.
            WeldLocation = 0;
            LuoS = new ZenLLuoS_ShuXing();
            // Spacing is held as text while the count is an int, giving three bolts in Y at "100"
            // unless changed.
            LuoS.Y方向间距 = "100";
            LuoS.Y方向数量 = 3;

        }

        /// <summary>
        /// 外面的夹板
        /// </summary>
        [YouGUIInfo("B1", "外夹板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_Out { get; set; }

        /// <summary>
        ///  内夹板
        /// </summary>
        [YouGUIInfo("B2", "内夹板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 25, 90)]
        public Ban_ShuXing B_Inside { get; set; }

        /// <summary>
        /// 内夹板螺栓I间距
        /// </summary>
        [YouGUIInfo("D1", "内夹板螺栓间距", "50")]
        [YouGUI(UIModuleType.Double, page: 0, 75, 210)]
        public double InsideBoltDim { get; set; }

        /// <summary>
        /// 焊接设置
        /// </summary>
        [YouGUIInfo("XL1","焊接设置", "0")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 385, 210, "不焊接|焊接到主零件|焊接到次零件")]
        public int WeldLocation { get; set; }

        /// <summary>
        /// 螺栓属性
        /// </summary>
        [YouGUIInfo("LuoS1", "螺栓属性")]
        [YouGUI(UIModuleType.Bolt, page: 1, 40, 40)]
        public ZenLLuoS_ShuXing LuoS { get; set; }
    }


}
