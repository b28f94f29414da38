// Stand-in for the helper library VGTekla: property bags (属性) of plates, profiles, bolt groups and holes, the part reader YGPart and the position enums.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace VGTekla
{
    /// <summary>Plate properties.</summary>
    public class Ban_ShuXing
    {
        public int ID { get; set; }
        public double T { get; set; } = 10;
        public double B { get; set; } = 100;
        public double H { get; set; } = 100;
        public string 零件前缀 { get; set; } = "P";
        public int 零件开始编号 { get; set; } = 1;
        public string 构件前缀 { get; set; } = "A";
        public int 构件开始编号 { get; set; } = 1;
        public string 材质 { get; set; } = "Q235B";
        public string 名称 { get; set; } = "零件板";
    }

    /// <summary>Profile (型钢) properties.</summary>
    public class XG_ShuXing
    {
        public string 截面型材 { get; set; } = "I14";
        public string 零件前缀 { get; set; } = "H";
        public int 零件开始编号 { get; set; } = 1;
        public string 构件前缀 { get; set; } = "A";
        public int 构件开始编号 { get; set; } = 1;
        public string 材质 { get; set; } = "Q235B";
        public string 名称 { get; set; } = "型钢";
    }

    /// <summary>A count and a spacing list such as "100" or "2*80 100": the spacings between SL items.</summary>
    public class IntStringBox
    {
        public int SL { get; set; }
        public string JJ { get; set; } = "";

        public IntStringBox() { }
        public IntStringBox(int sl, string jj) { SL = sl; JJ = jj; }

        /// <summary>The SL - 1 spacings; when the list is shorter its last value repeats.</summary>
        internal List<double> Spacings()
        {
            List<double> list = new List<double>();
            foreach (string item in (JJ ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('*');
                int n = parts.Length == 2 ? int.Parse(parts[0], CultureInfo.InvariantCulture) : 1;
                double d = double.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture);
                for (int i = 0; i < n; i++) list.Add(d);
            }
            List<double> result = new List<double>();
            for (int i = 0; i < SL - 1 && list.Count > 0; i++) result.Add(list[Math.Min(i, list.Count - 1)]);
            return result;
        }

        public double Get_Length() { return Spacings().Sum(); }
    }

    /// <summary>Bolt group (增量螺栓) properties.</summary>
    public class ZenLLuoS_ShuXing
    {
        public string 螺栓标准 { get; set; } = "HS10.9";
        public double 螺栓直径 { get; set; } = 20;
        public double 切割长度 { get; set; } = 300;
        public double 容许误差 { get; set; } = 2;
        public double X方向长孔 { get; set; } = 26;
        public double Y方向长孔 { get; set; } = 40;
        public int 零件1是否有长孔 { get; set; }
        public int 零件2是否有长孔 { get; set; }
        public int 零件3是否有长孔 { get; set; }
        public int 创建螺栓孔 { get; set; } = 1;
        public int 孔类型 { get; set; } = 1;
        public int 槽 { get; set; } = 2;
        public double 上边距 { get; set; } = 50;
        public double 下边距 { get; set; } = 45;
        public double 左边距 { get; set; } = 45;
        public double 右边距 { get; set; } = 45;
        public int X方向数量 { get; set; } = 2;
        public string X方向间距 { get; set; } = "80";
        public int Y方向数量 { get; set; } = 2;
        public string Y方向间距 { get; set; } = "85";
        public string 排除螺栓 { get; set; } = "0";

        public double Length_X() { return new IntStringBox(X方向数量, X方向间距).Get_Length(); }
        public double Length_Y() { return new IntStringBox(Y方向数量, Y方向间距).Get_Length(); }
    }

    /// <summary>A grid of round holes (增量螺栓孔).</summary>
    public class ZenLLuoSKong_ShuXing
    {
        public double 圆孔直径 { get; set; } = 22;
        public double 上边距 { get; set; } = 50;
        public double 下边距 { get; set; } = 50;
        public double 左边距 { get; set; } = 50;
        public double 右边距 { get; set; } = 50;
        public int X方向数量 { get; set; } = 2;
        public string X方向间距 { get; set; } = "100";
        public int Y方向数量 { get; set; } = 2;
        public string Y方向间距 { get; set; } = "100";
        public string 排除螺栓 { get; set; } = "0";

        public double Length_Y() { return new IntStringBox(Y方向数量, Y方向间距).Get_Length(); }
    }

    /// <summary>Round holes on a circle (圆形螺栓孔).</summary>
    public class YuanXLuoSKong_ShuXing
    {
        public double 圆孔直径 { get; set; } = 22;
        public double 定位圆直径 { get; set; } = 200;
        public int 数量 { get; set; } = 4;
    }

    /// <summary>Shear studs (栓钉).</summary>
    public class STUD_ShuXing
    {
        public double 栓钉直径 { get; set; } = 19;
        public double 栓钉长度 { get; set; } = 100;
        public double 第一排栓钉到起点的距离 { get; set; } = 100;
        public int X方向数量 { get; set; } = 2;
        public string X方向间距 { get; set; } = "200";
        public int Y方向数量 { get; set; } = 1;
        public string Y方向间距 { get; set; } = "100";
        public int 工地或工厂 { get; set; }
    }

    /// <summary>Properties read from the model.</summary>
    public static class ShuXing
    {
        /// <summary>Section types (截面类型).</summary>
        public enum JMLX { H型钢, 角钢, 圆管, 方管, 槽钢, 板, 其它 }

        public enum DoubleName { 腹板厚度 }

        public static double Get_Double(DoubleName name, int id)
        {
            return MoXing.ReportDouble(id, "PROFILE.WEB_THICKNESS");
        }
    }

    /// <summary>A part of the model (已有构件) and its section, read by id; id 0 is none.</summary>
    public class YGPart
    {
        public int ID { get; set; }
        public ShuXing.JMLX JMLX截面类型 { get; set; } = ShuXing.JMLX.其它;
        public string JMXC截面型材 { get; set; } = "";
        public string CZ材质 { get; set; } = "";
        public double H高度 { get; set; }
        public double B宽度 { get; set; }
        public double F腹板厚度 { get; set; }
        public double Y翼缘厚度 { get; set; }
        public double T板厚 { get; set; }

        public YGPart(int id)
        {
            ID = id;
            if (id == 0) return;
            MoXing.ReadPart(this);
        }
    }

    /// <summary>Positions (位置) of new parts, and a part's quadrant.</summary>
    public static class WeiZhi
    {
        /// <summary>Depth position (深度位置).</summary>
        public enum ShenDWZ { 根据具体部件, D单向, D旋转, L0, 上 }
        /// <summary>Position in plane (平面位置).</summary>
        public enum PingMWZ { MD, P0, 俯仰, 左, 底上 }
        /// <summary>Rotation (旋转位置).</summary>
        public enum XuanZWZ { 上, 下, 中, D0, D90, 俯仰, 内翼缘, 外侧及异面, 左上 }
        /// <summary>Quadrant (方位) of a part's direction in plan: FW0 0-90°, FW1 90-180°, FW2 180-270°, FW3 270-360°.</summary>
        public enum FW { FW0, FW1, FW2, FW3 }

        public static FW Get_FW(int id)
        {
            XiangL v = MoXing.GlobalDirection(id);
            double a = Math.Atan2(v.Y, v.X) * 180 / Math.PI;
            if (a < 0) a += 360;
            return (FW)((int)Math.Floor((a + 1e-6) / 90) % 4);
        }
    }
}
