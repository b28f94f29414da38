/*
 * Holds the settings for a welded groove cut on an H-section beam: backing plate properties and
 * extension, backing plate weld choice, flange and web gaps, groove angle, root face size and the
 * radius the comments call the rat hole. Every numeric default set in the constructor matches the
 * default text in its YouGUIInfo attribute, so the form and a new instance agree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using Tekla.Structures.Geometry3d;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(0, "BB_C", "创建H型钢焊接坡口")]
    public class BB_CutHPK_ShuXing
    {

        public BB_CutHPK_ShuXing()
        {
            // Edited through the BeamPlate control rather than PolygonPlate used by most other
            // plate settings.
            B_Weld =new Ban_ShuXing();
            WeldPlateAdd = 10;
            // 0 is the first entry of "不焊接|焊接到主零件|焊接到次零件", so the backing plate is not welded by
            // default.
            WeldLocation = 0;
            PK_Y = 6;
            PK_F = 15;
            // Degrees as entered on the form; 45 matches the "45" default text below.
            PK_Angle = 45;
            PK_D = 2;
            PK_R = 35;

        }
        /// <summary>
        ///垫板属性
        /// </summary>
        [YouGUIInfo("B1", "垫板")]
        [YouGUI(UIModuleType.BeamPlate, page: 0, 10, 35)]
        public Ban_ShuXing B_Weld { get; set; }

        /// <summary>
        /// 垫板增加长度
        /// </summary>
        [YouGUIInfo("D1", "单边延长","10")]
        [YouGUI(UIModuleType.Double, page: 0, 30, 155)]
        public double WeldPlateAdd { get; set; }
        
        /// <summary>
        /// 垫板焊接位置
        /// </summary>
        [YouGUIInfo("XL1", "垫板焊接", "0")]
        [YouGUI(UIModuleType.ComboBox, page: 0, 25, 60, "不焊接|焊接到主零件|焊接到次零件")]
        public int WeldLocation { get; set; }

        /// <summary>
        /// 翼缘间隙
        /// </summary>
        [YouGUIInfo("D2", "翼缘间隙", "6")]
        [YouGUI(UIModuleType.Double, page: 0, 325, 135)]
        public double PK_Y { get; set; }

        /// <summary>
        /// 腹板间隙
        /// </summary>
        [YouGUIInfo("D3", "腹板间隙", "15")]
        [YouGUI(UIModuleType.Double, page: 0, 290, 355)]
        public double PK_F { get; set; }

        /// <summary>
        /// 坡口角度
        /// </summary>
        [YouGUIInfo("D4", "坡口角度", "45")]
        [YouGUI(UIModuleType.Double, page: 0, 450, 170)]
        public double PK_Angle { get; set; }

        /// <summary>
        /// 钝边尺寸
        /// </summary>
        [YouGUIInfo("D5", "钝边尺寸", "2")]
        [YouGUI(UIModuleType.Double, page: 0, 230, 200)]
        public double PK_D { get; set; }

        /// <summary>
        /// 鼠洞半径
        /// </summary>
        [YouGUIInfo("D6", "鼠洞半径", "35")]
        [YouGUI(UIModuleType.Double, page: 0, 540, 260)]
        public double PK_R { get; set; }

    }


}
