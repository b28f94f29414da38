/*
 * Declares the attribute metadata that the settings classes use to describe their editing UI, and
 * a helper that sets up a working coordinate system for a beam joined to another member.
 * UIGroupAttribute gives a settings class a tab index, prefix, tool text and icon. YouGUIAttribute
 * gives each property or field its control kind, page, position and choice list, and
 * YouGUIInfoAttribute adds a label, description and default text. GetColBeamZuoBX applies several
 * frames in sequence through SheZhiZuoBX, so each step works in the frame set by the one before.
 */
using System;
using VGTekla;

namespace RaldaRa.Plugins.Models.Base
{
    /// <summary>
    /// Only classes may carry it; the three-argument constructor differs from the four-argument one
    /// only in supplying a fixed icon.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UIGroupAttribute : Attribute
    {
        public int GroupIndex { get; set; }
        public string ToolValue { get; set; }

        public string IconStr { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// 分组Tab名称
        /// </summary>
        public UIGroupAttribute(int groupIndex,string prefix,string tool,string icon)
        {
            Prefix = prefix;
            IconStr = icon;
            ToolValue = tool;
            GroupIndex = groupIndex;
        }

        public UIGroupAttribute(int groupIndex, string prefix,string tool)
        {
            Prefix = prefix;
            IconStr =  "\ue606";
            ToolValue = tool;
            GroupIndex = groupIndex;
        }
    }

    /// <summary>
    /// Allowed on properties and fields; the parameterless constructor leaves UIName at Double,
    /// Page, Top and Left at 0, and Values null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property| AttributeTargets.Field)]
    public class YouGUIAttribute : Attribute
    {

        public ModuleBase.UIModuleType UIName { get; set; }

        /// <summary>
        /// 控件的值
        /// </summary>
        public string Values { get; set; }

        public int Page { get; set; }

        public double Top { get; set; }

        public double Left { get; set; }

        public YouGUIAttribute()
        {

        }

        /// <summary>
        /// X is stored in Left and Y in Top, so (ComboBox, 0, 30, 210) gives Left 30 and Top 210; a
        /// ComboBox built this way gets the two-choice list "是|否", other kinds leave Values null.
        /// </summary>
        public YouGUIAttribute(ModuleBase.UIModuleType type,int page,double X,double Y)
        {
            UIName = type;
            Page = page;
            Top = Y;
            Left = X;
            if (type == ModuleBase.UIModuleType.ComboBox)
                Values = "是|否";
        }

        /// <summary>
        /// Values is kept as given for any control kind, in the '|'-separated form the settings
        /// classes use, e.g. "不焊接|焊接到主零件|焊接到次零件" for three choices indexed 0 to 2.
        /// </summary>
        public YouGUIAttribute(ModuleBase.UIModuleType type, int page, double X, double Y, string values)
        {
            UIName = type;
            Page = page; 
            Top = Y;
            Left = X;
            Values = values;
        }
     

    }

    /// <summary>
    /// 控件属性信息
    /// </summary>
    public class YouGUIInfoAttribute : Attribute
    {

        /// <summary>
        /// 控件的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 控件描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 控件的默认值
        /// </summary>
        public string DefValue { get; set; }

        public YouGUIInfoAttribute(string name, string description, string defValue)
        {
            Name = name;
            Description = description;
            DefValue = defValue;
        }
        public YouGUIInfoAttribute(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public YouGUIInfoAttribute()
        {

        }
    }

    /// <summary>
    /// 公用方法
    /// </summary>
    public static class ModuleBase
    {
        public enum UIModuleType
        {
            /// <summary>
            /// double无符号小数录入
            /// </summary>
            Double,
            /// <summary>
            /// int无符号整数录入
            /// </summary>
            Int,
            /// <summary>
            /// 字符串
            /// </summary>
            String,
            /// <summary>
            /// 下拉菜单
            /// </summary>
            ComboBox,
            /// <summary>
            /// 一个图片框
            /// </summary>
            Image,
            /// <summary>
            /// 任意角度板定义
            /// </summary>
            PolygonPlate,
            /// <summary>
            /// 矩形板定义
            /// </summary>
            RectPlate,
            /// <summary>
            /// 梁板定义(Item控件)
            /// </summary>
            BeamPlate,
            /// <summary>
            /// 梁段定义(Padding控件)
            /// </summary>
            Beam,
            /// <summary>
            /// 倒角属性定义
            /// </summary>
            Chamfer,
            /// <summary>
            /// 螺栓定义
            /// </summary>
            Bolt,
            /// <summary>
            /// 输出文本
            /// </summary>
            Txt,
            /// <summary>
            /// 选择矩形框
            /// </summary>
            SelectRect,
            /// <summary>
            /// 竖向空洞控件
            /// </summary>
            ZLKong,
            /// <summary>
            /// 横向空洞控件
            /// </summary>
            YKong,
            /// <summary>
            /// 螺栓控件
            /// </summary>
            STUD,
            /// <summary>
            /// 多条字符串控件
            /// </summary>
            IntStringItem,

        }
        /// <summary>
        /// 梁子坐标系-H型钢支灵活
        /// </summary>
        /// <param name="Zid"></param>
        /// <param name="Cid"></param>
       
        public static double GetColBeamZuoBX(int Zid, int Cid)
        {
            //梁中点
            SheZhiZuoBX.DaoMoXing();
            // Takes Cid's origin and local X direction through FromID and passes them to JDPlane
            // with Zid's start point and Zid's local X and Y directions; the resulting point
            // becomes the origin of the frame applied below.
            Dian BeamZD = DianZhuanH.FromID(new Dian(), Cid).JDPlane(XiangLZhuanH.FromID(new XiangL(1, 0, 0), Cid), GetDian.Get_StartDian(Zid),
               XiangLZhuanH.FromID(new XiangL(1, 0, 0), Zid), XiangLZhuanH.FromID(new XiangL(0, 1, 0), Zid));
            //梁X轴
            XiangL BeamXBX = XiangLZhuanH.FromID(new XiangL(1, 0, 0), Zid); //梁X坐标系
            XiangL BeamZBX = XiangLZhuanH.FromID(new XiangL(0, 0, 1), Zid); //梁Z坐标系
            // A negative X component replaces the axis with FX_XiangL(), so the frame built next
            // depends on which way Zid's X points in the current frame.
            if (BeamXBX.X < 0)
            {
                BeamXBX = BeamXBX.FX_XiangL();
            }
            SheZhiZuoBX.DaoZuoBX(new ZuoBX(BeamZD, BeamZBX, BeamXBX));
         
            // Runs after the beam frame is applied, so Cid's midpoint is measured in that frame; a
            // negative X adds a frame whose X axis is reversed.
            if (new ZhiX(GetDian.Get_StartDian(Cid), GetDian.Get_EndDian(Cid)).ZhongD().X < 0)
            {
                SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(), new XiangL(-1, 0, 0), new XiangL(0, 1, 0)));
            }
            // Z of Zid's origin in the current frame: 120 applies one more frame at (0,0,120) and
            // returns 120, while 0 leaves the frame alone and returns 0.
            double BeamZYD = DianZhuanH.FromID(new Dian(), Zid).Z;
            if (BeamZYD != 0)
            {
                SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(0,0, BeamZYD), new XiangL(1, 0, 0), new XiangL(0, 1, 0)));
            }
            return BeamZYD;
        }      

    }
}
