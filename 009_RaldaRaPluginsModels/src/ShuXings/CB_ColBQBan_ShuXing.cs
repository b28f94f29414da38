/*
 * Holds the settings for column reinforcing plates on tab 1 under prefix "CB_C": plate properties,
 * a five-way style choice, top, bottom and side offsets, and a bolt layout with left offset,
 * counts and spacings in Y and X, hole diameter and slotted hole sizes. The constructor sets each
 * value to the same default text its YouGUIInfo attribute shows, so a fresh instance matches the
 * form's starting state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(1, "CB_C", "创建柱补强板")]
    public class CB_ColBQBan_ShuXing
    {
        public CB_ColBQBan_ShuXing()
        {
            B_BQB = new Ban_ShuXing();
            // Index 1 is "前面" in "不创建|前面|后面|双面|切割", so a plate on the front face is the default; 0
            // would create nothing.
            Type_BQB =1;
            Offset_Top = 150;
            Offset_Bottom = 150;
            Offset_Side = 10;
            LuoS_Z = 40;
            // Counts are ints edited through Int controls, while the spacings beside them are
            // strings edited through String controls.
            LuoS_SLY = 4;
            // With 4 bolts in Y at "100" and 7 in X at "100", the defaults describe a 4 by 7 grid.
            LuoS_JJY = "100";
            LuoS_SLX = 7;
            LuoS_JJX = "100";
            // Hole diameter 20, with 20 also used for both slotted hole sizes.
            LuoS_Hole = 20;
            LuoS_CKX = 20;
            LuoS_CKY = 20;

        }

        /// <summary>
        ///补强板
        /// </summary>
        [YouGUIInfo("B1", "柱补强板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_BQB { get; set; }

        /// <summary>
        ///加强板样式
        /// </summary>
        [YouGUIInfo("XL1", "柱补强形式","1")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 30, 120, "不创建|前面|后面|双面|切割")]
        public int Type_BQB { get; set; }

        /// <summary>
        /// 上偏移
        /// </summary>
        [YouGUIInfo("D1", "上偏移","150")]
        [YouGUI(UIModuleType.Double, page: 0, 270, 150)]
        public double Offset_Top { get; set; }

        /// <summary>
        /// 下偏移
        /// </summary>
        [YouGUIInfo("D2", "下偏移","150")]
        [YouGUI(UIModuleType.Double, page: 0, 270, 315)]
        public double Offset_Bottom { get; set; }

        /// <summary>
        /// 侧偏移
        /// </summary>
        [YouGUIInfo("D3", "侧偏移", "10")]
        [YouGUI(UIModuleType.Double, page: 0, 380, 105)]
        public double Offset_Side { get; set; }

        /// <summary>
        /// 螺栓左偏移
        /// </summary>
        [YouGUIInfo("LuoS_Z", "螺栓左偏移","40")]
        [YouGUI(UIModuleType.Double, page: 0, 545, 155)]
        public double LuoS_Z { get; set; }

        /// <summary>
        /// 螺栓Y数量
        /// </summary>
        [YouGUIInfo("LuoS_SLY", "螺栓Y数量","4")]
        [YouGUI(UIModuleType.Int, page: 0, 425, 365)]
        public int LuoS_SLY { get; set; }

        /// <summary>
        /// 螺栓Y间距
        /// </summary>
        [YouGUIInfo("LuoS_JJY", "螺栓Y间距","100")]
        [YouGUI(UIModuleType.String, page: 0, 425, 400)]
        public string LuoS_JJY { get; set; }


        /// <summary>
        /// 螺栓X数量
        /// </summary>
        [YouGUIInfo("LuoS_SLX", "螺栓X数量","7")]
        [YouGUI(UIModuleType.Int, page: 0, 545, 220)]
        public int LuoS_SLX { get; set; }

        /// <summary>
        /// 螺栓X间距
        /// </summary>
        [YouGUIInfo("LuoS_JJX", "螺栓X间距","100")]
        [YouGUI(UIModuleType.String, page: 0, 545, 255)]
        public string LuoS_JJX { get; set; }

        /// <summary>
        /// 螺栓孔径
        /// </summary>
        [YouGUIInfo("LuoS_Hole", "螺栓孔径","20")]
        [YouGUI(UIModuleType.Double, page: 0, 35, 230)]
        public double LuoS_Hole { get; set; }

        /// <summary>
        /// 螺栓长孔X尺寸
        /// </summary>
        [YouGUIInfo("LuoS_CKX", "螺栓长孔X尺寸","20")]
        [YouGUI(UIModuleType.Double, page: 0, 35, 370)]
        public double LuoS_CKX { get; set; }

        /// <summary>
        /// 螺栓长孔Y尺寸
        /// </summary>
        [YouGUIInfo("LuoS_CKY", "螺栓长孔Y尺寸","20")]
        [YouGUI(UIModuleType.Double, page: 0, 145, 290)]
        public double LuoS_CKY { get; set; }
    }


}
