/*
 * Holds the settings for a first form of H-section stiffener on tab 2 under prefix "HJJB_", with
 * controls for one plate, a chamfer, width, height and two dimensions. No YouGUIInfo attributes
 * are given, and the empty constructor leaves the plate and chamfer null and every double at 0.
 */
using System;
using VGTekla;
using RaldaRa.Plugins.Models.Base;
using static RaldaRa.Plugins.Models.Base.ModuleBase;

namespace RaldaRa.Plugins.Models.ShuXings
{
    [UIGroup(2, "HJJB_", "创建H型钢加劲板形式1")]
    public class H_Stiffener_ShuXing
    {
        [YouGUI(UIModuleType.PolygonPlate, 0, 10, 25)]
        public Ban_ShuXing Ban_JJB { get; set; }

        [YouGUI(UIModuleType.Chamfer, 0, 20, 120)]
        public VGTekla.DaoJ daoJ { get; set; }

        [YouGUI(UIModuleType.Double, 0, 340, 120)]
        public double Width { get; set; }

        [YouGUI(UIModuleType.Double, 0, 340, 155)]
        public double Heigth { get; set; }

        [YouGUI(UIModuleType.Double, 0, 215, 120)]
        public double Dim_X { get; set; }

        [YouGUI(UIModuleType.Double, 0, 215, 155)]
        public double Dim_Y { get; set; }
        public H_Stiffener_ShuXing()
        {

        }
    }
}
