using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using Tekla.Structures.Model.Operations;
using Part = Tekla.Structures.Model.Part;
using Vector = Tekla.Structures.Geometry3d.Vector;
using Operation = Tekla.Structures.Model.Operations.Operation;

namespace SpliceConn
{
    [SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ONE)]
    [AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_BASIC)]
    [PositionType(PositionTypeEnum.COLLISION_PLANE)]
    [Plugin("WELLARIX")]
    [PluginUserInterface("WELLARIX")]
    public partial class BeamColY : ConnectionBase
    {
        /// <summary>
        /// Handle to the open model; being readonly, it is set only in the constructor and every
        /// use in this class shares the one instance.
        /// </summary>
        readonly Tekla.Structures.Model.Model _model;
        /// <summary>
        /// Holds the attribute values the plugin framework passes in. Readonly, so the reference is
        /// fixed at construction and never swapped for other data.
        /// </summary>
        private readonly StructuresData _data;

        int AAH1;
        string AAH2;
        ///<summary>
        ///加劲板距离预埋件边距离
        ///</summary>
        double ZH1;
        ///<summary>
        ///加劲板挖空量
        ///</summary>
        double ZHF1;
        ///<summary>
        ///预埋板厚度
        ///</summary>
        int ZH1D;
        ///<summary>
        ///预埋板宽度
        ///</summary>
        double ZH2;
        ///<summary>
        ///预埋板挖孔长度
        ///</summary>
        double ZH3;
        /// <summary>
        /// 预埋板浆锚孔直径
        /// </summary>
        double ZH4;
        /// <summary>
        /// 预埋板浆锚孔数量
        /// </summary>
        double ZH5;
        /// <summary>
        /// 预埋件挖洞宽
        /// </summary>
        double ZH6;
        /// <summary>
        /// 加劲版三角形直角边
        /// </summary>
        double ZH7;
        /// <summary>
        /// 预埋板浆锚孔第二排位置
        /// </summary>
        double ZH8;
        /// <summary>
        /// 预埋板浆锚孔第一排位置
        /// </summary>
        double ZH9;
        /// <summary>
        /// 斜撑板宽
        /// </summary>
        double ZH10;
        /// <summary>
        /// 斜撑高
        /// </summary>
        int ZH10A;
        /// <summary>
        /// 斜撑缩进量
        /// </summary>
        double ZH11;
        /// <summary>
        /// 支撑板厚度
        /// </summary>
        double K4D;
        /// <summary>
        /// 支撑板孔直径
        /// </summary>
        double K4Dw;
        /// <summary>
        /// 防止加劲板渗浆槽长度
        /// </summary>
        double ZH13;
        /// <summary>
        /// 防止加劲板渗浆槽宽度
        /// </summary>
        double ZH14;
        /// <summary>
        /// 预埋板距上螺栓孔距离
        /// </summary>
        double ZH15;
        /// <summary>
        /// 钢柱翼板距预埋板距离
        /// </summary>
        double ZH16;
        /// <summary>
        /// 封边板厚度
        /// </summary>
        int ZH17;
        /// <summary>
        /// 封边板宽度
        /// </summary>
        int ZH18;
        /// <summary>
        /// 封边焊缝
        /// </summary>
        double ZH19;
        /// <summary>
        /// 套筒直径
        /// </summary>
        double ZH20;
        /// <summary>
        /// 套筒长度
        /// </summary>
        double ZH21;
        /// <summary>
        /// 套筒张裂
        /// </summary>
        double ZH22;
        /// <summary>
        /// 套筒离端头距离
        /// </summary>
        double ZH23;
        /// <summary>
        /// 套筒长圆孔
        /// </summary>
        double ZH24;
        /// <summary>
        /// 套筒长圆孔宽
        /// </summary>
        double ZH25;
        /// <summary>
        /// 套筒椭圆孔
        /// </summary>
        double ZH26;
        /// <summary>
        /// 套筒椭圆孔
        /// </summary>
        double ZH27;
        /// <summary>
        /// 套筒椭圆孔
        /// </summary>
        double ZH28;
        /// <summary>
        /// 套筒椭圆孔
        /// </summary>
        double ZH29;
        /// <summary>
        /// X轴预埋板边距离预埋板螺栓距离
        /// </summary>
        double ZHX26;
        /// <summary>
        /// X轴往Y轴预埋板边距离预埋板螺栓距离
        /// </summary>
        double ZHX27;
        /// <summary>
        /// X轴往Y轴预埋板直线距离预埋板螺栓距离
        /// </summary>
        double ZHX28;
        /// <summary>
        /// X轴往Y轴预埋板直线板边距离预埋板螺栓距离
        /// </summary>
        double ZHX29;
        /// <summary>
        /// 套筒长圆孔直径
        /// </summary>
        int ZH30;
        /// <summary>
        /// 加劲板浆锚孔排口
        /// </summary>
        double ZH32;
        /// <summary>
        /// 加劲板浆锚孔第二排位置
        /// </summary>
        double ZH33;
        /// <summary>
        /// 加劲板浆锚孔第一排位置
        /// </summary>
        double ZH34;
        /// <summary>
        /// 加劲板浆锚孔个数
        /// </summary>
        double ZH35;
        /// <summary>
        /// 上节柱底端板距加劲板上边距离
        /// </summary>
        double ZH36;
        /// <summary>
        /// 斜撑板中间孔间距
        /// </summary>
        double ZH37;
        /// <summary>
        /// 斜撑板中间孔排列数
        /// </summary>
        int ZH38;
        /// <summary>
        /// 斜撑板中间孔数
        /// </summary>
        int ZH39;
        /// <summary>
        /// 斜撑板折断孔数
        /// </summary>
        int ZH40;
        /// <summary>
        /// 斜撑折断孔偏离栓钉距离
        /// </summary>
        int ZH40X;
        /// <summary>
        /// 预埋板距离
        /// </summary>
        double ZH41;
        /// <summary>
        /// 溜筒螺栓直径
        /// </summary>
        int ZH41A;
        int ZH41F;
        /// <summary>
        /// 加劲板数量
        /// </summary>
        int ZH41E;
        /// <summary>
        /// 槽钢板尾端距套筒孔距离
        /// </summary>
        double ZH43;
        /// <summary>
        /// 槽钢板高
        /// </summary>
        double ZH44;
        /// <summary>
        /// 主板螺栓直径
        /// </summary>
        double BoltHole1Size;
        double BoltHole3Size;
        double BoltHole3SizeX;
        double BoltHole3SizeY;
        int BoltHole3NumX;
        string BoltHole3DisX;
        int BoltHole3NumY;
        string BoltHole3DisY;
        /// <summary>
        /// 临时用来画图的变量
        /// </summary>
        double BoltHole3DX;

        double Bolt1Size;
        string Bolt1Stand;
        double Bolt1JX;
        int Bolt1NumX;
        string Bolt1DisX;
        int Bolt1NumY;
        string Bolt1DisY;

        string DelBolt;
        /// <summary>
        /// 预埋板名称
        /// </summary>
        string Plate1Name;
        /// <summary>
        /// Plate1 is the only plate here with an assembly pair (Plate1AssPre, Plate1AssSta) as well
        /// as a part pair; every other plate and beam below carries the part pair only.
        /// </summary>
        string Plate1PartPre;
        int Plate1PartSta;
        string Plate1AssPre;
        int Plate1AssSta;

        /// <summary>
        /// 预埋板厚度
        /// </summary>
        double Plate1Prof;
        /// <summary>
        /// 预埋板材料
        /// </summary>
        string Plate1Mat;
        /// <summary>
        /// 下加劲板名称
        /// </summary>
        string Plate2Name;
        string Plate2PartPre;
        int Plate2PartSta;
        /// <summary>
        /// 支撑板3
        /// </summary>
        /// <summary>
        /// 支撑板3名称
        /// </summary>
        string Plate04Name;
        string Plate04PartPre;
        int Plate04PartSta;

        /// <summary>
        /// 支撑板3厚度
        /// </summary>
        double Plate04Prof;
        double Plate04Width;
        /// <summary>
        /// 支撑板3材料
        /// </summary>
        string Plate04Mat;

        /// <summary>
        /// 下加劲板厚度
        /// </summary>
        double Plate2Prof;
        /// <summary>
        /// 下加劲板材料
        /// </summary>
        string Plate2Mat;
        /// <summary>
        /// 外加劲板名称
        /// </summary>
        string Plate3Name;
        string Plate3PartPre;
        int Plate3PartSta;
        string PlateName;
        /// <summary>
        /// 外加劲板厚度
        /// </summary>
        double Plate3Prof;
        /// <summary>
        /// 外加劲板材料
        /// </summary>
        string Plate3Mat;
        /// <summary>
        /// 小时板名称
        /// </summary>
        string Plate4Name;
        string Plate4PartPre;
        int Plate4PartSta;
        /// <summary>
        /// 小时板厚度
        /// </summary>
        double Plate4Prof;
        /// <summary>
        /// 小时板材料
        /// </summary>
        string Plate4Mat;
        /// <summary>
        /// 防火板名称
        /// </summary>
        string Plate5Name;
        string Plate5PartPre;
        int Plate5PartSta;
        /// <summary>
        /// 防火板厚度
        /// </summary>
        double Plate5Prof;
        /// <summary>
        /// 防火板材料
        /// </summary>
        string Plate5Mat;

        /// <summary>
        /// 挡条名称
        /// </summary>
        string Plate6Name;
        string Plate6PartPre;
        int Plate6PartSta;
        /// <summary>
        /// 挡条板厚度
        /// </summary>
        double Plate6Prof;
        /// <summary>
        /// 挡条板材料
        /// </summary>
        string Plate6Mat;

        /// <summary>
        /// 挡条封边板名称
        /// </summary>
        string Plate7Name;
        string Plate7PartPre;
        int Plate7PartSta;
        /// <summary>
        /// 挡条封边板厚度
        /// </summary>
        double Plate7Prof;
        /// <summary>
        /// 挡条封边板材料
        /// </summary>
        string Plate7Mat;
        /// <summary>
        /// .....板名称
        /// </summary>
        string Plate8Name;
        string Plate8PartPre;
        int Plate8PartSta;
        /// <summary>
        /// .....板厚度
        /// </summary>
        double Plate8Prof;
        /// <summary>
        /// .....板材料
        /// </summary>
        string Plate8Mat;
        /// <summary>
        /// 大端头板名称
        /// </summary>
        string Plate10Name;
        string Plate10PartPre;
        int Plate10PartSta;
        /// <summary>
        /// 大端头板厚度
        /// </summary>
        double Plate10Prof;
        /// <summary>
        /// 大端头板材料
        /// </summary>
        string Plate10Mat;

        /// <summary>
        /// 钢柱翼板名称
        /// </summary>
        string Plate11Name;
        string Plate11PartPre;
        int Plate11PartSta;
        /// <summary>
        /// 钢柱翼板厚度
        /// </summary>
        double Plate11Prof;
        /// <summary>
        /// 钢柱翼板材料
        /// </summary>
        string Plate11Mat;
        double Plate11Width;
        /// <summary>
        /// 螺栓孔多边形L板名称
        /// </summary>
        string Plate17Name;
        string Plate17PartPre;
        int Plate17PartSta;
        /// <summary>
        /// 螺栓孔多边形L板厚度
        /// </summary>
        double Plate17Prof;
        /// <summary>
        /// 螺栓孔多边形L板材料
        /// </summary>
        string Plate17Mat;

        /// <summary>
        /// 螺栓孔多边形L板封边板名称
        /// </summary>
        string Plate19Name;
        string Plate19PartPre;
        int Plate19PartSta;
        /// <summary>
        /// 螺栓孔多边形L板封边板厚度
        /// </summary>
        double Plate19Prof;
        /// <summary>
        /// 螺栓孔多边形L板封边板材料
        /// </summary>
        string Plate19Mat;

        /// <summary>
        /// P1
        /// </summary>
        string BeamP1Name;
        string BeamP1PartPre;
        int BeamP1PartSta;
        double BeamP1T;
        double BeamP1B;
        /// <summary>
        /// 材料
        /// </summary>
        string BeamP1Mat;
        /// <summary>
        /// P3
        /// </summary>
        string BeamP3Name;
        string BeamP3PartPre;
        int BeamP3PartSta;
        double BeamP3T;
        double BeamP3B;
        /// <summary>
        /// 材料
        /// </summary>
        string BeamP3Mat;
        /// <summary>
        /// P4
        /// </summary>
        string BeamP4Name;
        string BeamP4PartPre;
        int BeamP4PartSta;
        double BeamP4T;
        double BeamP4B;
        /// <summary>
        /// 材料
        /// </summary>
        string BeamP4Mat;
        int ZA23;
        int ZA24;
        int ZA25;
        int ZA26;

        /// <summary>
        /// The plugin framework calls this with the dialog's attribute data. The class attributes
        /// declare exactly one secondary part, basic auto direction and a position on the collision
        /// plane, so the connection always gets one primary and one secondary part.
        /// </summary>
        public BeamColY(StructuresData data)
        {
            // Creating a Model binds to the model currently open in Tekla Structures. Doing this
            // once here keeps every later model call on that same instance.
            this._model = new TSM.Model();
            this._data = data;
        }
    }
}
