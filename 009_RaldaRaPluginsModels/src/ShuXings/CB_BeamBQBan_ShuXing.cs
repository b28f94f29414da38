/*
 * Holds the settings for beam reinforcing plates on tab 1 under prefix "CB_B": plate properties, a
 * style choice, length, width and two corner cut sizes. The constructor sets defaults that match
 * the YouGUIInfo default texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(1, "CB_B", "创建梁补强板")]
    public class CB_BeamBQBan_ShuXing
    {
        /// <summary>
        /// Carries no YouGUI attribute and is not set by the constructor, so it stays null until
        /// assigned elsewhere.
        /// </summary>
        public List<MID> BQBIDList { get; set; } //梁补强板ID列表
        public CB_BeamBQBan_ShuXing()
        {
            B_BQB = new Ban_ShuXing();
            // Index 0 is "不创建" in the style list, so by default no plate is created.
            Type_BQB = 0;
            BQB_L = 150;
            BQB_W = 35;
            Cut_X = 100;
            Cut_Z = 10;

        }

        /// <summary>
        ///梁补强板属性
        /// </summary>
        [YouGUIInfo("BQB", "梁补强板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_BQB { get; set; }

        /// <summary>
        ///补强板样式
        /// </summary>
        [YouGUIInfo("XL1", "加强板样式","0")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 30, 123, "不创建|侧边|外面")]
        public int Type_BQB { get; set; }

        /// <summary>
        /// 补强板长度
        /// </summary>
        [YouGUIInfo("L", "长度", "150")]
        [YouGUI(UIModuleType.Double, page: 0, 330, 325)]
        public double BQB_L { get; set; }

        /// <summary>
        /// 补强板宽度
        /// </summary>
        [YouGUIInfo("W", "宽度", "35")]
        [YouGUI(UIModuleType.Double, page: 0, 475, 275)]
        public double BQB_W { get; set; }

        /// <summary>
        /// 长度切角
        /// </summary>
        [YouGUIInfo("D1", "长度切角", "100")]
        [YouGUI(UIModuleType.Double, page: 0, 375, 135)]
        public double Cut_X { get; set; }

        /// <summary>
        /// 宽度切角
        /// </summary>
        [YouGUIInfo("D2", "宽度切角", "10")]
        [YouGUI(UIModuleType.Double, page: 0, 470, 180)]
        public double Cut_Z { get; set; }

    }


}
