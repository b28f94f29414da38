/*
 * Holds the settings for a bracket on a column: web, top and bottom flange plate properties, how
 * the position is measured, whether the bottom flange is one plate or spliced, web chamfer, bottom
 * flange offset and the locating dimension. All sit on page 0 of tab 1 under prefix "CB_K", and
 * the constructor sets defaults matching the YouGUIInfo texts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(1, "CB_K", "创建梁柱牛腿")]
    public class CB_Bracket_ShuXing
    {
        public CB_Bracket_ShuXing()
        {
            B_F =new Ban_ShuXing();
            B_TopY =new Ban_ShuXing();
            B_BottomY = new Ban_ShuXing();
            // 0 picks "到中心尺寸", so Location_Bracket is read as a distance to the centre by default.
            Type_Location = 0;
            // An int index rather than a bool: 0 is "整板" and 1 is "拼接板" in the choice list.
            IsWholeBottomY = 0;
            // Created here so the Chamfer control has an object to edit instead of null.
            DaoJ_F = new DaoJ();
            Offset_BottomY = 50;
            Location_Bracket = 500;
          
        }
        /// <summary>
        ///腹板
        /// </summary>
        [YouGUIInfo("B1", "腹板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_F { get; set; }

        /// <summary>
        /// 上翼缘
        /// </summary>
        [YouGUIInfo("B2", "上翼缘")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 30, 90)]
        public Ban_ShuXing B_TopY { get; set; }

        /// <summary>
        /// 下翼缘
        /// </summary>
        [YouGUIInfo("B3", "下翼缘")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 30, 145)]
        public Ban_ShuXing B_BottomY { get; set; }

        /// <summary>
        /// 尺寸控制选择
        /// </summary>
        [YouGUIInfo("XL1","尺寸控制选择","0")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 30, 210, "到中心尺寸|到侧边尺寸")]
        public int Type_Location { get; set; }


        /// <summary>
        /// 牛腿板断开
        /// </summary>
        [YouGUIInfo("XL2", "下翼缘是否断开","0")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 30, 240, "整板|拼接板")]
        public int IsWholeBottomY { get; set; }


        /// <summary>
        /// 倒角属性
        /// </summary>
        [YouGUIInfo("DaoJ1", "腹板倒角属性")]
        [YouGUI(UIModuleType.Chamfer, page: 0, 30, 280)]
        public DaoJ DaoJ_F { get; set; }

        /// <summary>
        ///下翼缘偏移
        /// </summary>
        [YouGUIInfo("D1", "下翼缘偏移", "50")]
        [YouGUI(UIModuleType.Double, page: 0, 250, 355)]
        public double Offset_BottomY { get; set; }

        /// <summary>
        /// 定位尺寸
        /// </summary>
        [YouGUIInfo("D2", "定位尺寸", "500")]
        [YouGUI(UIModuleType.Double, page: 0, 385, 220)]
        public double Location_Bracket { get; set; }


  

    }


}
