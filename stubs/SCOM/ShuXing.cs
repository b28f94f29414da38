// Stand-in for SCOM's part properties (SCOM.ShuXing) and positions (SCOM.WeiZhi), written from the RaldaRa plug-ins that call them; the part is read through VGTekla.YGPart.
namespace SCOM
{
    public static class ShuXing
    {
        /// <summary>Section sizes as the steel tables name them: H height, B width, D web thickness, T flange thickness; 柱高D1/D2 height and width, 厚度 flange thickness; W, Wp web thickness and plate thickness;
        /// 长度 as its one caller (AB216) takes it, the web thickness.</summary>
        public enum DoubleName { H, B, D, T, W, Wp, 柱高D1, 柱高D2, 长度, 厚度 }

        /// <summary>PP and cd_Axv the profile; M, XgM and cd_SteelGrade the material.</summary>
        public enum StringName { PP, M, XgM, cd_Axv, cd_SteelGrade }

        public enum JMLX { H型钢, 角钢, 圆管, 方管, 槽钢, 板, 其它 }

        public static double Get_Double(DoubleName name, int id)
        {
            VGTekla.YGPart part = new VGTekla.YGPart(id);
            switch (name)
            {
                case DoubleName.H:
                case DoubleName.柱高D1: return part.H高度;
                case DoubleName.B:
                case DoubleName.柱高D2: return part.B宽度;
                case DoubleName.D:
                case DoubleName.W:
                case DoubleName.长度: return part.F腹板厚度;
                case DoubleName.Wp: return part.T板厚;
                default: return part.Y翼缘厚度;
            }
        }

        public static string Get_String(StringName name, int id)
        {
            VGTekla.YGPart part = new VGTekla.YGPart(id);
            return name == StringName.PP || name == StringName.cd_Axv ? part.JMXC截面型材 : part.CZ材质;
        }

        public static JMLX Get_Jmlx(int id)
        {
            return (JMLX)(int)new VGTekla.YGPart(id).JMLX截面类型;
        }

        /// <summary>The length taken by n spacings of the list s ("200", "2*150 200"): its last value repeats.</summary>
        public static double GetKD(int n, string s)
        {
            return new VGTekla.IntStringBox(n + 1, s).Get_Length();
        }
    }

    public static class WeiZhi
    {
        /// <summary>Position on the plane: each centres the part on its points (VGTekla's MD).</summary>
        public enum PingMWZ { 上, 里面, Primary, Secondary }
        /// <summary>Rotation: 后 turns the profile's height into the work plane's XY plane; 中心 and Primary keep it along the work plane's Z.</summary>
        public enum XuanZWZ { 后, 中心, Primary }
        /// <summary>Position in depth: each centres the part on its points (VGTekla's middle).</summary>
        public enum ShenDWZ { 正面, 实, InSecondary }

        internal static VGTekla.WeiZhi.PingMWZ Of(PingMWZ p) { return VGTekla.WeiZhi.PingMWZ.MD; }
        internal static VGTekla.WeiZhi.ShenDWZ Of(ShenDWZ d) { return VGTekla.WeiZhi.ShenDWZ.根据具体部件; }
        internal static VGTekla.WeiZhi.XuanZWZ Of(XuanZWZ r) { return r == XuanZWZ.后 ? VGTekla.WeiZhi.XuanZWZ.上 : VGTekla.WeiZhi.XuanZWZ.D0; }
    }
}
