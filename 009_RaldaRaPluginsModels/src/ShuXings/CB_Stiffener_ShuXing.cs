/*
 * Holds the settings for column stiffeners on tab 1 under prefix "CB_S": top, bottom and vertical
 * plate properties, chamfer properties, and side and outer distances. The constructor creates each
 * plate and chamfer object so the editing controls never start from null, and sets both distances
 * to 10 as their YouGUIInfo defaults state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(1, "CB_S", "创建柱加劲板")]
    public class CB_Stiffener_ShuXing
    {
        public CB_Stiffener_ShuXing()
        {
            B_Top = new Ban_ShuXing();
            B_Bottom = new Ban_ShuXing();
            B_Mid = new Ban_ShuXing();
            // The property shares the name of its type DaoJ, so inside this class the name refers
            // to the property.
            DaoJ = new DaoJ();
            D_Side = 10;
            D_Out = 10;
        }

        /// <summary>
        ///上端板
        /// </summary>
        [YouGUIInfo("B1", "上端板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_Top { get; set; }

        /// <summary>
        ///下端板
        /// </summary>
        [YouGUIInfo("B2", "下端板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 90)]
        public Ban_ShuXing B_Bottom { get; set; }

        /// <summary>
        ///竖向板
        /// </summary>
        [YouGUIInfo("B3", "竖向板")]
        [YouGUI(UIModuleType.PolygonPlate, page: 0, 10, 145)]
        public Ban_ShuXing B_Mid { get; set; }

        /// <summary>
        /// 倒角属性
        /// </summary>
        [YouGUIInfo("DaoJ1", "倒角属性")]
        [YouGUI(UIModuleType.Chamfer, page: 0, 415, 270)]
        public DaoJ DaoJ { get; set; }

        /// <summary>
        ///侧边距
        /// </summary>
        [YouGUIInfo("D1", "侧边距","10")]
        [YouGUI(UIModuleType.Double, page: 0, 90, 220)]
        public double D_Side { get; set; }

        /// <summary>
        /// 外边距
        /// </summary>
        [YouGUIInfo("D2", "外边距","10")]
        [YouGUI(UIModuleType.Double, page: 0, 150, 370)]
        public double D_Out { get; set; }

    }


}
