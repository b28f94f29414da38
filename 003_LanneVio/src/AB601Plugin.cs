using System;
using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using System.Windows.Forms;
using VGTekla;
using System.Linq;

namespace LanneVio
{
    /// <summary>
    /// The auto-properties hold the working parameter set that GetValuesFromDialog refills from
    /// _data on every Run. The groups B8/B9/D15–D19/N3/N4/S3/S4/XL2 and
    /// B10/B11/D20–D24/N5/N6/S5/S6/XL3 repeat the first member's group for the second and third
    /// member, as the parallel CreateTubeConnect calls in Run show.
    /// </summary>
    [Plugin("AB601")]
    [PluginUserInterface("AB601")]
    public class AB601Plugin : PluginBase
    {
        //板厚
        public Ban_ShuXing B1 { get; set; }
        //圈梁宽度
        public double D1 { get; set; }
        //槽焊切口
        public double JX { get; set; }
        //法向或者圈梁安装方向
        public int NorF { get; set; }
        //加劲板类型
        public int JXtype { get; set; }
        //圈梁加劲距离
        public double D2 { get; set; }
        //圈梁焊缝
        public double D3 { get; set; }
        //水平角度
        public double D5 { get; set; }
        //垂直角度
        public double D6 { get; set; }
        //梁的长度
        public double D7 { get; set; }
        //垂直距离
        public double D8 { get; set; }
        //加劲板板厚
        public Ban_ShuXing B2 { get; set; }
        //第二根构件加劲板板厚
        public Ban_ShuXing B3 { get; set; }
        //第三根构件加劲板板厚
        public Ban_ShuXing B5 { get; set; }
        //倒角
        public DaoJ DaoJ1 { get; set; }
        //贯通板厚
        public Ban_ShuXing B6 { get; set; }
        //筋板板厚
        public Ban_ShuXing B7 { get; set; }
        //横向螺栓个数
        public int N1 { get; set; }
        //横向螺栓间距
        public string S1 { get; set; }
        //贯通板两侧距离
        public double D10 { get; set; }
        //贯通板焊缝长度
        public double D11 { get; set; }
        //贯通板两侧开孔
        public double D12 { get; set; }
        //贯通板上下开孔
        public double D13 { get; set; }
        //横向螺栓行数
        public int N2 { get; set; }
        //竖向螺栓间距
        public string S2 { get; set; }
        //对四块板开孔
        public int XL1 { get; set; }
        //筋切口
        public double D14 { get; set; }
        //第二根构件贯通板厚
        public Ban_ShuXing B8 { get; set; }
        //第二根构件筋板板厚
        public Ban_ShuXing B9 { get; set; }
        //第二根构件贯通板两侧距离
        public double D15 { get; set; }
        //第二根构件横向螺栓个数
        public int N3 { get; set; }
        //第二根构件横向螺栓间距
        public string S3 { get; set; }
        //第二根构件贯通板焊缝长度
        public double D16 { get; set; }
        //第二根构件贯通板两侧开孔
        public double D17 { get; set; }
        //第二根构件贯通板上下开孔
        public double D18 { get; set; }
        //第二根构件横向螺栓行数
        public int N4 { get; set; }
        //第二根构件竖向螺栓间距
        public string S4 { get; set; }
        //第二根构件对四块板开孔
        public int XL2 { get; set; }
        //第二根构件筋切口
        public double D19 { get; set; }
        //第三根构件贯通板厚
        public Ban_ShuXing B10 { get; set; }
        //第三根构件筋板板厚
        public Ban_ShuXing B11 { get; set; }
        //第三根构件贯通板两侧距离
        public double D20 { get; set; }
        //第三根构件横向螺栓个数
        public int N5 { get; set; }
        //第三根构件横向螺栓间距
        public string S5 { get; set; }
        //第三根构件贯通板焊缝长度
        public double D21 { get; set; }
        //第三根构件贯通板两侧开孔
        public double D22 { get; set; }
        //第三根构件贯通板上下开孔
        public double D23 { get; set; }
        //第三根构件横向螺栓行数
        public int N6 { get; set; }
        //第三根构件竖向螺栓间距
        public string S6 { get; set; }
        //第三根构件对四块板开孔
        public int XL3 { get; set; }
        //第三根构件筋切口
        public double D24 { get; set; }
        //加劲板尺寸参数
        public double D25 { get; set; }
        //加劲板尺寸参数
        public double D26 { get; set; }
        //加劲板尺寸参数
        public double D27 { get; set; }
        //加劲板尺寸参数
        public double D28 { get; set; }
        //加劲板尺寸参数
        public double D29 { get; set; }
        //加劲板尺寸参数
        public double D30 { get; set; }
        //加劲板尺寸参数
        public double D31 { get; set; }
        //加劲板尺寸参数
        public double D32 { get; set; }
        //加劲板尺寸参数
        public double D33 { get; set; }
        //加劲板尺寸参数
        public double D34 { get; set; }
        //加劲板尺寸参数
        public double D35 { get; set; }
        //加劲板尺寸参数
        public double D36 { get; set; }

        private readonly string ReleaseDate = "2023/1/2 1:03:24";//插件发布日期
        private readonly int ReleaseType = 1;                 //插件发布类型(0为有时限的试用版，1为正式产品版)
        private readonly string Registered = "REGISTRATION_CODE";    //注册码，等于公司ID加8位
        private readonly Model _model = new Model();//获取模型文件
        private readonly AB601Data _data = new AB601Data();
        /// <summary>
        /// The dialog values are handed in here as data; they are only read later, in
        /// GetValuesFromDialog at the start of Run.
        /// </summary>
        public AB601Plugin(AB601Data data)
        {
            _model = new Model();
            _data = data;
        }

        /// <summary>
        /// One object comes from InputOneID, followed by whatever InputManyID adds. Run treats the
        /// first pick as the main member and up to three further picks as connected members, so the
        /// order of this list defines those roles.
        /// </summary>
        public override List<InputDefinition> DefineInput()
        {
            List<InputDefinition> list = new List<InputDefinition>();
            list = GetID.InputOneID();
            list.AddRange(GetID.InputManyID());
            return list;
        }
        /// <summary>
        /// Returns false when the second pick is not a square or round tube, or when any exception
        /// is thrown, and true otherwise. All coordinates below are in work planes set here; Q
        /// holds the model's plane so that both the success path and the catch can restore it.
        /// </summary>
        public override bool Run(List<InputDefinition> input)
        {
            ZuoBX Q = SheZhiZuoBX.GetMoxingZBX();
            try
            {
                // Missing picks stay as YGPart(0); the branches below test ID != 0 (or ID > 0) to
                // tell how many members were picked.
                YGPart C1 = new YGPart(0); YGPart C2 = new YGPart(0); YGPart C3 = new YGPart(0); YGPart C4 = new YGPart(0);
                if (input.Count > 0) C1 = new YGPart(GetID.GetInputID(input[0]));
                if (input.Count > 1) C2 = new YGPart(GetID.GetInputID(input[1]));
                if (input.Count > 2) C3 = new YGPart(GetID.GetInputID(input[2]));
                if (input.Count > 3) C4 = new YGPart(GetID.GetInputID(input[3]));
                // Must run before any geometry, since every branch and helper reads the properties
                // it fills.
                GetValuesFromDialog();
                // Only a square or round tube as the second pick is handled; otherwise the method
                // returns false before the work plane has been touched.
                if (C2.JMLX截面类型 == ShuXing.JMLX.方管 || C2.JMLX截面类型 == ShuXing.JMLX.圆管)
                {
                    // Starts from the main member's own coordinate system, so the positions read
                    // next are in that plane.
                    SheZhiZuoBX.DaoID(C1.ID);
                    //处理主构件的延长
                    Dian C2D1 = GetDian.Get_StartDian(C2.ID); Dian C2D2 = GetDian.Get_EndDian(C2.ID);
                    Dian C2MP = new ZhiX(C2D1, C2D2).ZhongD();
                    // C1D1 and C1D2 are the JDPart_Sta and JDPart_End results of C2's start point
                    // along C2's direction against C1; whichever lies nearer C2's midpoint becomes
                    // C1MD, the origin of the next frame.
                    Dian C1D1 = C2D1.JDPart_Sta(new XiangL(C2D1, C2D2), C1.ID); Dian C1D2 = C2D1.JDPart_End(new XiangL(C2D1, C2D2), C1.ID);
                    XiangL C1_Z_XL = new XiangL(C1D1, C2MP);
                    Dian C1MD = C1D1;
                    if (shuxue.DianToDian(C1D1, C2MP) > shuxue.DianToDian(C1D2, C2MP))
                    {
                        C1MD = C1D2;
                    }
                    // The new frame takes C1_Z_XL, from C1D1 toward C2's midpoint, as its second
                    // axis. Its first axis is (0,1,0) only when the vector built from (1,0,0) and
                    // C1_Z_XL is neither parallel to Z nor within 1 degree of perpendicular to it;
                    // in every other case it is (1,0,0).
                    if (new XiangL(0, 0, 1).PX(new XiangL(new XiangL(1, 0, 0), C1_Z_XL), 0))
                    {
                        SheZhiZuoBX.DaoZuoBX(new ZuoBX(C1MD, new XiangL(1, 0, 0), C1_Z_XL));
                    }
                    else if (Math.Abs(new XiangL(0, 0, 1).JD(new XiangL(new XiangL(1, 0, 0), C1_Z_XL)) - 90) > 1)
                    {
                        SheZhiZuoBX.DaoZuoBX(new ZuoBX(C1MD, new XiangL(0, 1, 0), C1_Z_XL));
                    }
                    else
                    {
                        SheZhiZuoBX.DaoZuoBX(new ZuoBX(C1MD, new XiangL(1, 0, 0), C1_Z_XL));
                    }
                    // A channel whose profile text has no '*' gets one more frame change at the
                    // current origin, with (0,0,1) and (0,1,0) as axes.
                    if (C1.JMLX截面类型 == ShuXing.JMLX.槽钢 && !C1.JMXC截面型材.Contains("*"))
                    {
                        SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(), new XiangL(0, 0, 1), new XiangL(0, 1, 0)));
                    }
                    // C2's ends are read again because the frame has changed and the earlier
                    // values belong to the previous plane.
                    C2D1 = GetDian.Get_StartDian(C2.ID); C2D2 = GetDian.Get_EndDian(C2.ID);
                    C2MP = new ZhiX(C2D1, C2D2).ZhongD();
                    // A C2 midpoint on the negative X side reverses the frame's X axis (and with
                    // it Z). The later X tests rely on this step having run first.
                    if (C2MP.X < 0)
                    {
                        SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(), new XiangL(-1, 0, 0), new XiangL(0, 1, 0)));
                    }
                    // With a second member, the same X reversal is applied when C3's midpoint lies
                    // to the right of C2's (larger X) and above the origin (Y > 0).
                    if (C3.ID > 0)
                    {
                        Dian C3D1 = GetDian.Get_StartDian(C3.ID); Dian C3D2 = GetDian.Get_EndDian(C3.ID);
                        Dian C3MP = new ZhiX(C3D1, C3D2).ZhongD();
                        Dian C2D3 = GetDian.Get_StartDian(C2.ID); Dian C2D4 = GetDian.Get_EndDian(C2.ID);
                        Dian C2MP1 = new ZhiX(C2D3, C2D4).ZhongD();
                        if (C3MP.X > C2MP1.X && C3MP.Y>0)
                        {
                            SheZhiZuoBX.DaoZuoBX(new ZuoBX(new Dian(), new XiangL(-1, 0, 0), new XiangL(0, 1, 0)));
                        }
                    }
                    //处理主构件的延长
                    int JJ = 1;
                    // JJ is a side sign. NorF == 1 gives -1, which flips the Z offset GZ of the
                    // main plate and the side of each stiffener (it is passed to CreateTubeConnect
                    // as K).
                    if (NorF == 1)
                    {
                        JJ = -1;
                    }
                    // Three members picked. Each member's plate end is described by four corners
                    // from SupportJD: two near corners across the member and two far corners
                    // further along it.
                    if (C4.ID != 0)
                    {
                        C2D1 = GetDian.Get_StartDian(C2.ID); C2D2 = GetDian.Get_EndDian(C2.ID);
                        C2MP = new ZhiX(C2D1, C2D2).ZhongD();
                        IntStringBox B6LS = new IntStringBox(N1, S1);
                        IntStringBox B7LS = new IntStringBox(N2, S2);
                        // B6W is the through plate's extent along the member: the bolt-row length
                        // plus both edge distances D10, plus D11 and D12. B7W is its width: the
                        // column length plus 2*D13. With defaults and a Get_Length of 100, B6W =
                        // 100 + 90 + 100 + 20 = 310 and B7W = 100 + 90 = 190.
                        double B6W = B6LS.Get_Length() + 2 * D10 + D11 + D12;
                        double B7W = B7LS.Get_Length() + 2 * D13;
                        Dian C3D1 = GetDian.Get_StartDian(C3.ID); Dian C3D2 = GetDian.Get_EndDian(C3.ID);
                        Dian C3MP = new ZhiX(C3D1, C3D2).ZhongD();
                        IntStringBox B8LS = new IntStringBox(N3, S3);
                        IntStringBox B9LS = new IntStringBox(N4, S4);
                        double B8W = B8LS.Get_Length() + 2 * D15 + D16 + D17;
                        double B9W = B9LS.Get_Length() + 2 * D18;
                        Dian C4D1 = GetDian.Get_StartDian(C4.ID); Dian C4D2 = GetDian.Get_EndDian(C4.ID);
                        Dian C4MP = new ZhiX(C4D1, C4D2).ZhongD();
                        IntStringBox B10LS = new IntStringBox(N5, S5);
                        IntStringBox B11LS = new IntStringBox(N6, S6);
                        double B10W = B10LS.Get_Length() + 2 * D20 + D21 + D22;
                        double B11W = B11LS.Get_Length() + 2 * D23;
                        // GZ moves the main plate out of the through plates' plane by half their
                        // summed thickness. With the defaults 12 and 14 this is 13, or -13 when
                        // NorF is 1. YZ is the Z given to each member's frame origin.
                        double GZ = JJ * 0.5 * (B1.T + B6.T);
                        double YZ = 0;
                        // B6_XL points from the origin to C2's midpoint. For C3 and C4 the
                        // direction starts where the member's line meets the plane spanned by X
                        // and Z through the origin, so it follows each member's own axis. Each
                        // *_XLZ across-direction is built from that direction and -Z.
                        XiangL B6_XL = new XiangL(new Dian(), C2MP);
                        XiangL B6_XLZ = new XiangL(B6_XL, new XiangL(0, 0, -1));
                        XiangL B7_XLX = new XiangL(C3MP.JDPlane(new XiangL(C3D1, C3D2), new Dian(), new XiangL(1, 0, 0), new XiangL(0, 0, 1)), C3MP);
                        XiangL B7_XLZ = new XiangL(B7_XLX, new XiangL(0, 0, -1));
                        XiangL B8_XLX = new XiangL(C4MP.JDPlane(new XiangL(C4D1, C4D2), new Dian(), new XiangL(1, 0, 0), new XiangL(0, 0, 1)), C4MP);
                        XiangL B8_XLZ = new XiangL(B8_XLX, new XiangL(0, 0, -1));

                        Dian B61 = new Dian(); Dian B62 = new Dian(); Dian B63 = new Dian(); Dian B64 = new Dian();
                        Dian B71 = new Dian(); Dian B72 = new Dian(); Dian B73 = new Dian(); Dian B74 = new Dian();
                        Dian B81 = new Dian(); Dian B82 = new Dian(); Dian B83 = new Dian(); Dian B84 = new Dian();
                        // C2's corners at Y offset D1. In the all-above case they are recomputed
                        // after alignment; otherwise they are used as they are or adjusted by
                        // OneSideSupport.
                        SupportJD(C2MP, B6_XL, B6_XLZ, B7W, B6LS.Get_Length() + 2 * D10, D3, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B61, ref B62, ref B63, ref B64);
                        // Both other members lie above the origin, so all three plate ends are on
                        // one side and share one main plate built right here.
                        if (C3MP.Y > 0 && C4MP.Y > 0)
                        {
                            SupportJD(C3MP, B7_XLX, B7_XLZ, B9W, B8LS.Get_Length() + 2 * D15, D3, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B71, ref B72, ref B73, ref B74);
                            SupportJD(C4MP, B8_XLX, B8_XLZ, B11W, B10LS.Get_Length() + 2 * D20, D3, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B81, ref B82, ref B83, ref B84);
                            // Every plate starts at offset D1. The plates whose higher far corner
                            // is below the highest one are pushed out by the difference, so that
                            // all far edges end level. Example: far-corner Ys of 300, 260 and 280
                            // with D1 = 50 give offsets 50, 90 and 70.
                            double B6T_PZ = D1; double B7T_PZ = D1; double B8T_PZ = D1;
                            double B6D3Y = B63.Y; if (B64.Y > B63.Y) { B6D3Y = B64.Y; }
                            double B7D3Y = B73.Y; if (B74.Y > B73.Y) { B7D3Y = B74.Y; }
                            double B8D3Y = B83.Y; if (B84.Y > B83.Y) { B8D3Y = B84.Y; }
                            double B123 = new List<double>() { B6D3Y, B7D3Y, B8D3Y }.Max();
                            if (B6D3Y == B123)
                            {
                                B7T_PZ += (B123 - B7D3Y); B8T_PZ += (B123 - B8D3Y);
                            }
                            else if (B7D3Y == B123)
                            {
                                B6T_PZ += (B123 - B6D3Y); B8T_PZ += (B123 - B8D3Y);
                            }
                            else if (B8D3Y == B123)
                            {
                                B6T_PZ += (B123 - B6D3Y); B7T_PZ += (B123 - B7D3Y);
                            }
                            // The second pass, with the aligned offsets, overwrites all twelve
                            // corners.
                            SupportJD(C2MP, B6_XL, B6_XLZ, B7W, B6LS.Get_Length() + 2 * D10, D3, new Dian(0, B6T_PZ, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B61, ref B62, ref B63, ref B64);
                            SupportJD(C3MP, B7_XLX, B7_XLZ, B9W, B8LS.Get_Length() + 2 * D15, D3, new Dian(0, B7T_PZ, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B71, ref B72, ref B73, ref B74);
                            SupportJD(C4MP, B8_XLX, B8_XLZ, B11W, B10LS.Get_Length() + 2 * D20, D3, new Dian(0, B8T_PZ, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B81, ref B82, ref B83, ref B84);
                            double B6L = B6LS.Get_Length() + 2 * D10; double B7L = B8LS.Get_Length() + 2 * D15; double B8L = B10LS.Get_Length() + 2 * D20;
                            // Keeps neighbouring plate ends at least D2 apart and extends the
                            // middle one to the common top height.
                            ModifyOutD(D2, D3, B6_XL, ref B61, ref B62, ref B63, ref B64, B7_XLX, ref B71, ref B72, ref B73, ref B74, B8_XLX, ref B81, ref B82, ref B83, ref B84);
                            // The six far corners, sorted by X, give the main plate's top edge
                            // from right (DL1[5]) to left (DL1[0]).
                            List<Dian> DL1 = new List<Dian>(new Dian[] { B63, B64, B73, B74, B83, B84 });
                            DL1 = DL1.OrderBy(x => x.X).ToList();
                            XiangL XF1 = new XiangL(0, 1, 0);
                            XiangL XF2 = new XiangL(0, 1, 0);
                            // XF1 and XF2 are (0,1,0) turned by RotateXL, which turns clockwise
                            // for positive angles; with D6 = 30, XF1 = (-0.5, 0.866, 0). DL10 and
                            // DL17 are the outermost corners carried along these directions to Y =
                            // 0, and every point gets Z = GZ.
                            XF1 = RotateXL(XF1, -D6);
                            XF2 = RotateXL(XF2, D5);
                            Dian DL10 = DL1[5].XianLXG_Y(XF1, 0).XG_Z(GZ); Dian DL11 = DL1[5].XG_Z(GZ); Dian DL12 = DL1[4].XG_Z(GZ); Dian DL13 = DL1[3].XG_Z(GZ); Dian DL14 = DL1[2].XG_Z(GZ); Dian DL15 = DL1[1].XG_Z(GZ); Dian DL16 = DL1[0].XG_Z(GZ); Dian DL17 = DL1[0].XianLXG_Y(XF2, 0).XG_Z(GZ);
                            Dian HD1 = null, HD2 = null; bool isH = false;
                            if (C1.JMLX截面类型 == ShuXing.JMLX.方管 || C1.JMLX截面类型 == ShuXing.JMLX.圆管)
                            {
                                // Only for a tube main member with D8 > 0. H lies D8 below the
                                // point found from DL10 along +Y on C1, and HD1 and HD2 at that
                                // height under DL17 and DL10 close the outline as DL10 … DL17,
                                // HD1, HD2.
                                if (D8 > 0)
                                {
                                    double H = DL10.JDPart_Sta(new XiangL(0, 1, 0), C1.ID).Y - D8;
                                    HD1 = DL17.XG_Y(H).XG_Z(GZ); HD2 = DL10.XG_Y(H).XG_Z(GZ);
                                    isH = true;
                                }
                            }
                            MDian M1 = new MDian();
                            M1.Add4(DL10, DL11, DL12, DL13);
                            M1.Add4(DL14, DL15, DL16, DL17);
                            if (HD1 != null) M1.Add1(HD1);
                            if (HD2 != null) M1.Add1(HD2);
                            // Creates the main plate on C1; its ID is the part every through plate
                            // is bolted to.
                            int P1 = CJID.DuoBX_Ban(M1, B1, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                            // When the outline reaches into a tube main member, a copy 2*JX
                            // thicker cuts C1 and is deleted, leaving JX of clearance on each
                            // face; JX = 1 with a 12 thick plate gives a 14 thick cut.
                            if (isH)
                            {
                                Ban_ShuXing P1S = new Ban_ShuXing() { T = B1.T + JX * 2 };
                                int P1C = CJID.DuoBX_Ban(M1, P1S, WeiZhi.ShenDWZ.根据具体部件, C1.ID); CJID.PartCutPart(P1C, C1.ID); Caozuo.DelID(P1C);
                            }
                            // Each member's frame origin is the middle of its two near corners,
                            // with Z set to YZ.
                            Dian B6_Z = new ZhiX(B61, B62).ZhongD().XG_Z(YZ); Dian B7_Z = new ZhiX(B71, B72).ZhongD().XG_Z(YZ); Dian B8_Z = new ZhiX(B81, B82).ZhongD().XG_Z(YZ);
                            // Each member's bolt layout takes edge distances, counts and spacings
                            // from its own parameter group, the same group that fed B6W and B7W
                            // above.
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            ZenLLuoS_ShuXing LS2 = new ZenLLuoS_ShuXing() { 上边距 = D18, 下边距 = D18, 左边距 = D15, 右边距 = D15, X方向数量 = N3, X方向间距 = S3, Y方向数量 = N4, Y方向间距 = S4 };
                            ZenLLuoS_ShuXing LS3 = new ZenLLuoS_ShuXing() { 上边距 = D23, 下边距 = D23, 左边距 = D20, 右边距 = D20, X方向数量 = N5, X方向间距 = S5, Y方向数量 = N6, Y方向间距 = S6 };
                            // Each call builds one member's through plate, bolts, end plates and
                            // stiffener and bolts them to P1; the YGPart passed in is the member
                            // that gets cut.
                            CreateTubeConnect(B6_Z, B6_XL, B6_XLZ, B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, P1, JJ);
                            CreateTubeConnect(B7_Z, B7_XLX, B7_XLZ, B8, LS2, B9, D17, D16, JX, XL2, D19, B3, D29, D30, D31, D32, C3, P1, JJ);
                            CreateTubeConnect(B8_Z, B8_XLX, B8_XLZ, B10, LS3, B11, D22, D21, JX, XL3, D24, B5, D33, D34, D35, D36, C4, P1, JJ);
                        }
                        else
                        {
                            // At least one of C3 and C4 lies below the origin. A member below
                            // starts its plate D1 below the point where its line meets C1's end
                            // (JDPart_End), instead of at Y = D1.
                            Dian B3YK = new Dian(0, D1, 0);
                            if (C3MP.Y < 0)
                            {
                                B3YK = C3MP.JDPart_End(B7_XLX, C1.ID).AddY(-D1);
                            }
                            SupportJD(C3MP, B7_XLX, B7_XLZ, B9W, B8LS.Get_Length() + 2 * D15, D3, B3YK, new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B71, ref B72, ref B73, ref B74);
                            Dian B4YK = new Dian(0, D1, 0);
                            if (C4MP.Y < 0)
                            {
                                B4YK = C4MP.JDPart_End(B8_XLX, C1.ID).AddY(-D1);
                            }
                            SupportJD(C4MP, B8_XLX, B8_XLZ, B11W, B10LS.Get_Length() + 2 * D20, D3, B4YK, new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B81, ref B82, ref B83, ref B84);
                            List<Dian> DL1 = new List<Dian>();
                            List<Dian> DL2 = new List<Dian>();
                            // Both below: C3 and C4 are aligned with each other by the mirrored
                            // OneSideSupport around B3YK.Y or B4YK.Y, with C3 passed first when it
                            // is on +X. C2's plate end stays as computed and supplies DL2.
                            if (C3MP.Y < 0 && C4MP.Y < 0)
                            {
                                if (C3MP.X > 0)
                                {
                                    OneSideSupport(B3YK.Y, D2, D1, B7_XLX, ref B71, ref B72, ref B73, ref B74, B8_XLX, ref B81, ref B82, ref B83, ref B84);
                                }
                                else
                                {
                                    OneSideSupport(B4YK.Y, D2, D1, B8_XLX, ref B81, ref B82, ref B83, ref B84, B7_XLX, ref B71, ref B72, ref B73, ref B74);
                                }
                                DL1.Add(B73); DL1.Add(B74); DL1.Add(B83); DL1.Add(B84);
                                DL2.Add(B63); DL2.Add(B64);
                            }
                            else
                            {
                                // Exactly one below: C2's plate end is aligned with whichever
                                // other member is not below, and the member below supplies the two
                                // separate corners in DL2.
                                if (C3MP.Y < 0)
                                {
                                    OneSideSupport(D2, D1, B6_XL, ref B61, ref B62, ref B63, ref B64, B8_XLX, ref B81, ref B82, ref B83, ref B84);
                                    DL1.Add(B63); DL1.Add(B64); DL1.Add(B83); DL1.Add(B84);
                                    DL2.Add(B73); DL2.Add(B74);
                                }
                                else if (C4MP.Y < 0)
                                {
                                    OneSideSupport(D2, D1, B6_XL, ref B61, ref B62, ref B63, ref B64, B7_XLX, ref B71, ref B72, ref B73, ref B74);
                                    DL1.Add(B63); DL1.Add(B64); DL1.Add(B73); DL1.Add(B74);
                                    DL2.Add(B83); DL2.Add(B84);
                                }
                            }
                            // DL1 holds the aligned pair's four far corners and DL2 the other
                            // plate's two. Both are sorted by X, the order the six-point
                            // CreateJXPlate expects.
                            DL1 = DL1.OrderBy(x => x.X).ToList();
                            DL2 = DL2.OrderBy(x => x.X).ToList();
                            int PL1 = CreateJXPlate(DL1[0].XG_Z(GZ), DL1[1].XG_Z(GZ), DL1[2].XG_Z(GZ), DL1[3].XG_Z(GZ), DL2[0].XG_Z(GZ), DL2[1].XG_Z(GZ), B1, D5, D6, JXtype, C1.ID, JX);
                            Dian B6_Z = new ZhiX(B61, B62).ZhongD().XG_Z(YZ); Dian B7_Z = new ZhiX(B71, B72).ZhongD().XG_Z(YZ); Dian B8_Z = new ZhiX(B81, B82).ZhongD().XG_Z(YZ);
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            ZenLLuoS_ShuXing LS2 = new ZenLLuoS_ShuXing() { 上边距 = D18, 下边距 = D18, 左边距 = D15, 右边距 = D15, X方向数量 = N3, X方向间距 = S3, Y方向数量 = N4, Y方向间距 = S4 };
                            ZenLLuoS_ShuXing LS3 = new ZenLLuoS_ShuXing() { 上边距 = D23, 下边距 = D23, 左边距 = D20, 右边距 = D20, X方向数量 = N5, X方向间距 = S5, Y方向数量 = N6, Y方向间距 = S6 };
                            CreateTubeConnect(B6_Z, B6_XL, B6_XLZ, B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, PL1, JJ);
                            CreateTubeConnect(B7_Z, B7_XLX, B7_XLZ, B8, LS2, B9, D17, D16, JX, XL2, D19, B3, D29, D30, D31, D32, C3, PL1, JJ);
                            CreateTubeConnect(B8_Z, B8_XLX, B8_XLZ, B10, LS3, B11, D22, D21, JX, XL3, D24, B5, D33, D34, D35, D36, C4, PL1, JJ);
                        }
                    }
                    else if (C3.ID != 0)
                    {
                        // Two members picked. The steps follow the three-member branch, using C2
                        // and C3 only.
                        C2D1 = GetDian.Get_StartDian(C2.ID); C2D2 = GetDian.Get_EndDian(C2.ID);
                        C2MP = new ZhiX(C2D1, C2D2).ZhongD();
                        IntStringBox B6LS = new IntStringBox(N1, S1);
                        IntStringBox B7LS = new IntStringBox(N2, S2);
                        double B6W = B6LS.Get_Length() + 2 * D10 + D11 + D12;
                        double B7W = B7LS.Get_Length() + 2 * D13;
                        Dian C3D1 = GetDian.Get_StartDian(C3.ID); Dian C3D2 = GetDian.Get_EndDian(C3.ID);
                        Dian C3MP = new ZhiX(C3D1, C3D2).ZhongD();
                        IntStringBox B8LS = new IntStringBox(N3, S3);
                        IntStringBox B9LS = new IntStringBox(N4, S4);
                        double B8W = B8LS.Get_Length() + 2 * D15 + D16 + D17;
                        double B9W = B9LS.Get_Length() + 2 * D18;
                        XiangL B6_XL = new XiangL(new Dian(), C2MP);
                        XiangL B6_XLZ = new XiangL(B6_XL, new XiangL(0, 0, -1));
                        XiangL B7_XLX = new XiangL(C3MP.JDPlane(new XiangL(C3D1, C3D2), new Dian(), new XiangL(1, 0, 0), new XiangL(0, 0, 1)), C3MP);
                        XiangL B7_XLZ = new XiangL(B7_XLX, new XiangL(0, 0, -1));
                        Dian B61 = new Dian(); Dian B62 = new Dian(); Dian B63 = new Dian(); Dian B64 = new Dian();
                        Dian B71 = new Dian(); Dian B72 = new Dian(); Dian B73 = new Dian(); Dian B74 = new Dian();
                        double GZ = JJ * 0.5 * (B1.T + B6.T);
                        double YZ = 0;
                        SupportJD(C2MP, B6_XL, B6_XLZ, B7W, B6LS.Get_Length() + 2 * D10, D3, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B61, ref B62, ref B63, ref B64);
                        // C3 above: both plate ends are on one side and aligned by OneSideSupport,
                        // and the main plate outline is built here from four top corners, as in
                        // the three-member case.
                        if (C3MP.Y > 0)
                        {
                            SupportJD(C3MP, B7_XLX, B7_XLZ, B9W, B8LS.Get_Length() + 2 * D15, D3, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B71, ref B72, ref B73, ref B74);
                            OneSideSupport(D2, D1, B6_XL, ref B61, ref B62, ref B63, ref B64, B7_XLX, ref B71, ref B72, ref B73, ref B74);
                            List<Dian> DL1 = new List<Dian>();
                            DL1.Add(B63); DL1.Add(B64); DL1.Add(B73); DL1.Add(B74);
                            DL1 = DL1.OrderBy(x => x.X).ToList();
                            XiangL XF1 = new XiangL(0, 1, 0);
                            XiangL XF2 = new XiangL(0, 1, 0);
                            XF1 = RotateXL(XF1, -D6);
                            XF2 = RotateXL(XF2, D5);
                            Dian DL10 = DL1[3].XianLXG_Y(XF1, 0).XG_Z(GZ); Dian DL11 = DL1[3].XG_Z(GZ); Dian DL12 = DL1[2].XG_Z(GZ); Dian DL13 = DL1[1].XG_Z(GZ); Dian DL14 = DL1[0].XG_Z(GZ); Dian DL15 = DL1[0].XianLXG_Y(XF2, 0).XG_Z(GZ);
                            Dian HD1 = null, HD2 = null; bool isH = false;
                            if (C1.JMLX截面类型 == ShuXing.JMLX.方管 || C1.JMLX截面类型 == ShuXing.JMLX.圆管)
                            {
                                if (D8 > 0)
                                {
                                    double H = DL10.JDPart_Sta(new XiangL(0, 1, 0), C1.ID).Y - D8;
                                    HD1 = DL15.XG_Y(H).XG_Z(GZ); HD2 = DL10.XG_Y(H).XG_Z(GZ);
                                    isH = true;
                                }
                            }
                            MDian M1 = new MDian();
                            M1.Add4(DL10, DL11, DL12, DL13);
                            M1.Add2(DL14, DL15);
                            if (HD1 != null) M1.Add1(HD1);
                            if (HD2 != null) M1.Add1(HD2);
                            int P1 = CJID.DuoBX_Ban(M1, B1, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                            if (isH)
                            {
                                Ban_ShuXing P1S = new Ban_ShuXing() { T = B1.T + JX * 2 };
                                int P1C = CJID.DuoBX_Ban(M1, P1S, WeiZhi.ShenDWZ.根据具体部件, C1.ID); CJID.PartCutPart(P1C, C1.ID); Caozuo.DelID(P1C);
                            }
                            Dian B6_Z = new ZhiX(B61, B62).ZhongD().XG_Z(YZ); Dian B7_Z = new ZhiX(B71, B72).ZhongD().XG_Z(YZ);
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            ZenLLuoS_ShuXing LS2 = new ZenLLuoS_ShuXing() { 上边距 = D18, 下边距 = D18, 左边距 = D15, 右边距 = D15, X方向数量 = N3, X方向间距 = S3, Y方向数量 = N4, Y方向间距 = S4 };
                            CreateTubeConnect(B6_Z, B6_XL, B6_XLZ, B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, P1, JJ);
                            CreateTubeConnect(B7_Z, B7_XLX, B7_XLZ, B8, LS2, B9, D17, D16, JX, XL2, D19, B3, D29, D30, D31, D32, C3, P1, JJ);
                        }
                        else
                        {
                            // C3 below: its plate starts D1 below where its line meets C1's end,
                            // and CreateJXPlate makes the main plate.
                            Dian B3YK = C3MP.JDPart_End(B7_XLX, C1.ID);

                            SupportJD(C3MP, B7_XLX, B7_XLZ, B9W, B8LS.Get_Length() + 2 * D15, D3, B3YK.AddY(-D1), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref B71, ref B72, ref B73, ref B74);
                            int PL1 = 0;
                            // When both members are on the same X side, the overload that follows
                            // the members' directions is used; when they are on opposite sides,
                            // the angled overload with D5, D6 and JXtype is used.
                            if (C3MP.X < 0 && C2MP.X < 0 || C3MP.X > 0 && C2MP.X > 0)
                            {
                                PL1 = CreateJXPlate(B63.XG_Z(GZ), B64.XG_Z(GZ), B6_XL, B74.XG_Z(GZ), B73.XG_Z(GZ), B7_XLX, B1, C1.ID, JX);
                            }
                            else
                            {
                                PL1 = CreateJXPlate(B63.XG_Z(GZ), B64.XG_Z(GZ), B74.XG_Z(GZ), B73.XG_Z(GZ), B1, D5, D6, JXtype, C1.ID, JX);
                            }
                            Dian B6_Z = new ZhiX(B61, B62).ZhongD().XG_Z(YZ); Dian B7_Z = new ZhiX(B71, B72).ZhongD().XG_Z(YZ);
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            ZenLLuoS_ShuXing LS2 = new ZenLLuoS_ShuXing() { 上边距 = D18, 下边距 = D18, 左边距 = D15, 右边距 = D15, X方向数量 = N3, X方向间距 = S3, Y方向数量 = N4, Y方向间距 = S4 };
                            CreateTubeConnect(B6_Z, B6_XL, B6_XLZ, B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, PL1, JJ);
                            CreateTubeConnect(B7_Z, B7_XLX, B7_XLZ, B8, LS2, B9, D17, D16, JX, XL2, D19, B3, D29, D30, D31, D32, C3, PL1, JJ);
                        }
                    }
                    else
                    {
                        // One member picked.
                        C2D1 = GetDian.Get_StartDian(C2.ID); C2D2 = GetDian.Get_EndDian(C2.ID);
                        C2MP = new ZhiX(C2D1, C2D2).ZhongD();
                        IntStringBox B6LS = new IntStringBox(N1, S1);
                        IntStringBox B7LS = new IntStringBox(N2, S2);
                        double B6W = B6LS.Get_Length() + 2 * D10 + D11 + D12;
                        double B7W = B7LS.Get_Length() + 2 * D13;
                        double GZ = JJ * 0.5 * (B1.T + B6.T);
                        double YZ = 0;
                        // Splits on C2's midpoint lying more than 1 unit toward +X; the else
                        // branch covers C2MP.X <= 1.
                        if (C2MP.X - 1 > 0)
                        {
                            XiangL B6_XL = new XiangL(new Dian(), C2MP);
                            XiangL B6_XLZ = new XiangL(B6_XL, new XiangL(0, 0, -1));
                            // DW1 is the near corner, half a plate width off C2's axis, carried
                            // along B6_XL to the plane through (0, D1, 0) spanned by X and Z and
                            // set to Z = GZ. DW2 and DW3 are the far corners, one plate length
                            // further on and widened by D3 on each side.
                            Dian DW1 = C2MP.AddXiangL(B6_XLZ, -B7W / 2).JDPlane(B6_XL, new Dian(0, D1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1)).XG_Z(GZ);
                            Dian DW2 = DW1.AddXiangL(B6_XL, B6LS.Get_Length() + 2 * D10).AddXiangL(B6_XLZ, -D3);
                            Dian DW3 = DW1.AddXiangL(B6_XL, B6LS.Get_Length() + 2 * D10).AddXiangL(B6_XLZ, B7W + D3);
                            // DW4 and DW5 drop DW2 to Y = 0. DW4 is moved a further D7 toward -X
                            // (500 by default).
                            Dian DW4 = DW2.XG_Y(0).AddX(-D7);
                            Dian DW5 = DW2.XG_Y(0);
                            XiangL XLW = B6_XL;
                            // DW6 is DW3 carried along B6_XL to the plane through C1's minimum
                            // point spanned by Y and Z. If it lies above Y = 0, the lower edge
                            // runs along -X instead and DW4 is moved to DW6's X.
                            Dian DW6 = DW3.JDPlane(B6_XL, GetDian.Get_MinDian(C1.ID), new XiangL(0, 1, 0), new XiangL(0, 0, 1));
                            if (DW6.Y > 0)
                            {
                                XLW = new XiangL(-1, 0, 0);
                                DW4 = DW4.XG_X(DW6.X);
                            }
                            // The same rotation as RotateXL(XLW, D6): it tilts the lower edge
                            // direction by D6 degrees.
                            if (D6 != 0)
                            {
                                double R1 = Math.PI * (-D6) / 180;
                                XLW = new XiangL(XLW.X * Math.Cos(R1) - XLW.Y * Math.Sin(R1), XLW.X * Math.Sin(R1) + XLW.Y * Math.Cos(R1), 0);
                            }
                            // DW7 is where the edge from DW3 along XLW meets the plane through DW4
                            // spanned by Y and Z.
                            Dian DW7 = DW3.JDPlane(XLW, DW4, new XiangL(0, 1, 0), new XiangL(0, 0, 1));
                            double JD1 = 0;
                            if (D5 != 0)
                            {
                                // D5 shifts the foot DW5 by DW2.Y * tan(D5). Example: DW2.Y = 300
                                // and D5 = 10 give 52.9.
                                JD1 = DW2.Y * Math.Tan(D5 * Math.PI / 180);
                                DW5 = DW5.AddX(JD1);
                            }
                            MDian M1 = new MDian();
                            
                            // If DW7 falls below Y = 0, it is pulled back along XLW to Y = 0 and
                            // DW4 is left out, so the outline has four points instead of five; DW5
                            // always closes it.
                            if (DW7.Y < 0)
                            {
                                DW7 = DW7.XianLXG_Y(XLW, 0);
                                M1.Add3(DW2, DW3, DW7);
                            }
                            else
                            {
                                M1.Add4(DW2, DW3, DW7, DW4);
                            }
                            M1.Add1(DW5);
                            int P1 = CJID.DuoBX_Ban(M1, B1, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                            // The member's frame origin is DW1 moved half a plate width back
                            // across the member, with Z set to YZ.
                            Dian B6_Z = DW1.AddXiangL(B6_XLZ, 0.5 * B7W).XG_Z(YZ);
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            CreateTubeConnect(B6_Z, B6_XL, B6_XLZ, B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, P1, JJ);
                        }
                        else
                        {
                            // C2 within 1 unit of the Y axis gives a trapezoid of height BJ = D1 +
                            // plate length. Example with D1 = 50, a Get_Length of 100 and D10 =
                            // 45: BJ = 240, and D5 = 10 moves the right foot out by 240 * tan 10°
                            // = 42.3.
                            double BJ = D1 + B6LS.Get_Length() + 2 * D10;
                            double JD1 = 0, JD2 = 0;
                            if (D5 != 0)
                            {
                                JD1 = BJ * Math.Tan(D5 * Math.PI / 180);
                            }
                            if (D6 != 0)
                            {
                                JD2 = BJ * Math.Tan(D6 * Math.PI / 180);
                            }
                            // The feet lie at Y = 0 with half-width 0.5*B7W + D3 plus JD1 (right)
                            // or JD2 (left), and the top corners lie at Y = BJ. With B7W = 190, D3
                            // = 20 and zero angles, the plate spans x = -115 to 115.
                            Dian DW1 = new Dian(0.5 * B7W + D3 + JD1, 0, GZ);
                            Dian DW2 = new Dian(0.5 * B7W + D3, BJ, GZ);
                            Dian DW3 = DW2.AddX(-(B7W + 2 * D3));
                            Dian DW4 = new Dian(-(0.5 * B7W + D3 + JD2), 0, GZ);
                            MDian M1 = new MDian();
                            M1.Add4(DW1, DW2, DW3, DW4);
                            int P1 = CJID.DuoBX_Ban(M1, B1, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                            Dian DW5 = new Dian(0, D1, YZ);
                            ZenLLuoS_ShuXing LS1 = new ZenLLuoS_ShuXing() { 上边距 = D13, 下边距 = D13, 左边距 = D10, 右边距 = D10, X方向数量 = N1, X方向间距 = S1, Y方向数量 = N2, Y方向间距 = S2 };
                            // Frame for the upright member: origin (0, D1, 0), with the through
                            // plate running along +Y and -X as the second axis.
                            CreateTubeConnect(DW5, new XiangL(0, 1, 0), new XiangL(-1, 0, 0), B6, LS1, B7, D12, D11, JX, XL1, D14, B2, D25, D26, D27, D28, C2, P1, JJ);
                        }
                    }
                    // Restores the model work plane saved in Q.
                    SheZhiZuoBX.GuiHuanMoxingZBX(Q);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Q is restored before the exception text is shown, so a failed run does not leave
                // the model in a changed work plane.
                SheZhiZuoBX.GuiHuanMoxingZBX(Q);
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies every dialog value into the properties, substituting a default when
        /// IsDefaultValue reports the field as unset. Order matters: B3 and B5 fall back to B2,
        /// B8–B11 to B6 and B7, the second and third members' distances, counts and spacings to the
        /// first member's, and D29–D36 to D25–D28. Each source must therefore be filled before its
        /// copies.
        /// </summary>
        private void GetValuesFromDialog()
        {
            // Main plate: 12 thick, Q235B, prefixes P and A, and start numbers 1 unless set.
            B1 = new Ban_ShuXing();B1.T = _data.B1_T;if (IsDefaultValue(B1.T)) B1.T = 12;
                                   B1.零件前缀 = _data.B1_PP; if (IsDefaultValue(B1.零件前缀)) B1.零件前缀 = "P";
                                   B1.零件开始编号 = _data.B1_PS;if (IsDefaultValue(B1.零件开始编号)) B1.零件开始编号 = 1;
                                   B1.构件前缀 = _data.B1_AP;if (IsDefaultValue(B1.构件前缀)) B1.构件前缀 = "A";
                                   B1.构件开始编号 = _data.B1_AS;if (IsDefaultValue(B1.构件开始编号)) B1.构件开始编号 = 1;
                                   B1.材质 = _data.B1_M;if (IsDefaultValue(B1.材质)) B1.材质 = "Q235B";
                                   B1.名称 = _data.B1_Name;if (IsDefaultValue(B1.名称)) B1.名称 = "零件板";
            // JX, the clearance added on each face of every cutting body, defaults to 1; D1, D2
            // and D3 default to 50, 50 and 20, and D7 to 500.
            JX = _data.JX;if (IsDefaultValue(JX)) JX = 1;
            NorF = _data.NorF;if (IsDefaultValue(NorF)) NorF = 0;
            JXtype = _data.JXtype;if (IsDefaultValue(JXtype)) JXtype = 0;
            D1 = _data.D1;if (IsDefaultValue(D1)) D1 = 50;
            D2 = _data.D2;if (IsDefaultValue(D2)) D2 = 50;
            D3 = _data.D3;if (IsDefaultValue(D3)) D3 = 20;
            D5 = _data.D5; if (IsDefaultValue(D5)) D5 = 0;
            D6 = _data.D6; if (IsDefaultValue(D6)) D6 = 0;
            D7 = _data.D7; if (IsDefaultValue(D7)) D7 = 500;
            D8 = _data.D8; if (IsDefaultValue(D8)) D8 = 0;
            B2 = new Ban_ShuXing();B2.T = _data.B2_T;if (IsDefaultValue(B2.T)) B2.T = 6;
                                   B2.零件前缀 = _data.B2_PP; if (IsDefaultValue(B2.零件前缀)) B2.零件前缀 = "P";
                                   B2.零件开始编号 = _data.B2_PS;if (IsDefaultValue(B2.零件开始编号)) B2.零件开始编号 = 1;
                                   B2.构件前缀 = _data.B2_AP;if (IsDefaultValue(B2.构件前缀)) B2.构件前缀 = "A";
                                   B2.构件开始编号 = _data.B2_AS;if (IsDefaultValue(B2.构件开始编号)) B2.构件开始编号 = 1;
                                   B2.材质 = _data.B2_M;if (IsDefaultValue(B2.材质)) B2.材质 = "Q235B";
                                   B2.名称 = _data.B2_Name;if (IsDefaultValue(B2.名称)) B2.名称 = "加劲板";
            // The second and third stiffener plates take each unset property from B2 one by one,
            // so setting only a thickness keeps B2's material and names.
            B3 = new Ban_ShuXing();B3.T = _data.B3_T;if (IsDefaultValue(B3.T)) B3.T = B2.T;
                                   B3.零件前缀 = _data.B3_PP; if (IsDefaultValue(B3.零件前缀)) B3.零件前缀 = B2.零件前缀;
                                   B3.零件开始编号 = _data.B3_PS;if (IsDefaultValue(B3.零件开始编号)) B3.零件开始编号 = B2.零件开始编号;
                                   B3.构件前缀 = _data.B3_AP;if (IsDefaultValue(B3.构件前缀)) B3.构件前缀 = B2.构件前缀;
                                   B3.构件开始编号 = _data.B3_AS;if (IsDefaultValue(B3.构件开始编号)) B3.构件开始编号 = B2.构件开始编号;
                                   B3.材质 = _data.B3_M;if (IsDefaultValue(B3.材质)) B3.材质 = B2.材质;
                                   B3.名称 = _data.B3_Name;if (IsDefaultValue(B3.名称)) B3.名称 = B2.名称;
            B5 = new Ban_ShuXing();B5.T = _data.B5_T;if (IsDefaultValue(B5.T)) B5.T = B2.T;
                                   B5.零件前缀 = _data.B5_PP; if (IsDefaultValue(B5.零件前缀)) B5.零件前缀 = B2.零件前缀;
                                   B5.零件开始编号 = _data.B5_PS;if (IsDefaultValue(B5.零件开始编号)) B5.零件开始编号 = B2.零件开始编号;
                                   B5.构件前缀 = _data.B5_AP;if (IsDefaultValue(B5.构件前缀)) B5.构件前缀 = B2.构件前缀;
                                   B5.构件开始编号 = _data.B5_AS;if (IsDefaultValue(B5.构件开始编号)) B5.构件开始编号 = B2.构件开始编号;
                                   B5.材质 = _data.B5_M;if (IsDefaultValue(B5.材质)) B5.材质 = B2.材质;
                                   B5.名称 = _data.B5_Name;if (IsDefaultValue(B5.名称)) B5.名称 = B2.名称;
                                   B5.B = _data.B5_B;if (IsDefaultValue(B5.B)) B5.B = 100;
            // Both chamfer sizes are read from the same DaoJ1_DM field.
            DaoJ1 = new DaoJ();DaoJ1.DX = _data.DaoJ1_DM;if (IsDefaultValue(DaoJ1.DX)) DaoJ1.DX = 20;
                               DaoJ1.DY = _data.DaoJ1_DM;if (IsDefaultValue(DaoJ1.DY)) DaoJ1.DY = 20;
                               DaoJ1.Type = _data.DaoJ1_LX;if (IsDefaultValue(DaoJ1.Type)) DaoJ1.Type = 1;
            B6 = new Ban_ShuXing();B6.T = _data.B6_T;if (IsDefaultValue(B6.T)) B6.T = 14;
                                   B6.零件前缀 = _data.B6_PP; if (IsDefaultValue(B6.零件前缀)) B6.零件前缀 = "P";
                                   B6.零件开始编号 = _data.B6_PS;if (IsDefaultValue(B6.零件开始编号)) B6.零件开始编号 = 1;
                                   B6.构件前缀 = _data.B6_AP;if (IsDefaultValue(B6.构件前缀)) B6.构件前缀 = "A";
                                   B6.构件开始编号 = _data.B6_AS;if (IsDefaultValue(B6.构件开始编号)) B6.构件开始编号 = 1;
                                   B6.材质 = _data.B6_M;if (IsDefaultValue(B6.材质)) B6.材质 = "Q235B";
                                   B6.名称 = _data.B6_Name;if (IsDefaultValue(B6.名称)) B6.名称 = "零件板";
                                   B6.B = _data.B6_B;if (IsDefaultValue(B6.B)) B6.B = 100;
            B7 = new Ban_ShuXing();B7.T = _data.B7_T;if (IsDefaultValue(B7.T)) B7.T = 6;
                                   B7.零件前缀 = _data.B7_PP; if (IsDefaultValue(B7.零件前缀)) B7.零件前缀 = "P";
                                   B7.零件开始编号 = _data.B7_PS;if (IsDefaultValue(B7.零件开始编号)) B7.零件开始编号 = 1;
                                   B7.构件前缀 = _data.B7_AP;if (IsDefaultValue(B7.构件前缀)) B7.构件前缀 = "A";
                                   B7.构件开始编号 = _data.B7_AS;if (IsDefaultValue(B7.构件开始编号)) B7.构件开始编号 = 1;
                                   B7.材质 = _data.B7_M;if (IsDefaultValue(B7.材质)) B7.材质 = "Q235B";
                                   B7.名称 = _data.B7_Name;if (IsDefaultValue(B7.名称)) B7.名称 = "零件板";
            N1 = _data.N1;if (IsDefaultValue(N1)) N1 = 2;
            S1 = _data.S1;if (IsDefaultValue(S1)) S1 = "100";
            D10 = _data.D10;if (IsDefaultValue(D10)) D10 = 45;
            D11 = _data.D11;if (IsDefaultValue(D11)) D11 = 100;
            D12 = _data.D12;if (IsDefaultValue(D12)) D12 = 20;
            D13 = _data.D13;if (IsDefaultValue(D13)) D13 = 45;
            N2 = _data.N2;if (IsDefaultValue(N2)) N2 = 2;
            S2 = _data.S2;if (IsDefaultValue(S2)) S2 = "100";
            XL1 = _data.XL1;if (IsDefaultValue(XL1)) XL1 = 0;
            D14 = _data.D14;if (IsDefaultValue(D14)) D14 = 20;
            // The second member's through plate falls back to B6 property by property, including
            // its width B.
            B8 = new Ban_ShuXing();B8.T = _data.B8_T;if (IsDefaultValue(B8.T)) B8.T = B6.T;
                                   B8.零件前缀 = _data.B8_PP; if (IsDefaultValue(B8.零件前缀)) B8.零件前缀 = B6.零件前缀;
                                   B8.零件开始编号 = _data.B8_PS;if (IsDefaultValue(B8.零件开始编号)) B8.零件开始编号 = B6.零件开始编号;
                                   B8.构件前缀 = _data.B8_AP;if (IsDefaultValue(B8.构件前缀)) B8.构件前缀 = B6.构件前缀;
                                   B8.构件开始编号 = _data.B8_AS;if (IsDefaultValue(B8.构件开始编号)) B8.构件开始编号 = B6.构件开始编号;
                                   B8.材质 = _data.B8_M;if (IsDefaultValue(B8.材质)) B8.材质 = B6.材质;
                                   B8.名称 = _data.B8_Name;if (IsDefaultValue(B8.名称)) B8.名称 = B6.名称;
                                   B8.B = _data.B8_B;if (IsDefaultValue(B8.B)) B8.B = B6.B;
            B9 = new Ban_ShuXing();B9.T = _data.B9_T;if (IsDefaultValue(B9.T)) B9.T = B7.T;
                                   B9.零件前缀 = _data.B9_PP; if (IsDefaultValue(B9.零件前缀)) B9.零件前缀 = B7.零件前缀;
                                   B9.零件开始编号 = _data.B9_PS;if (IsDefaultValue(B9.零件开始编号)) B9.零件开始编号 = B7.零件开始编号;
                                   B9.构件前缀 = _data.B9_AP;if (IsDefaultValue(B9.构件前缀)) B9.构件前缀 = B7.构件前缀;
                                   B9.构件开始编号 = _data.B9_AS;if (IsDefaultValue(B9.构件开始编号)) B9.构件开始编号 = B7.构件开始编号;
                                   B9.材质 = _data.B9_M;if (IsDefaultValue(B9.材质)) B9.材质 = B7.材质;
                                   B9.名称 = _data.B9_Name;if (IsDefaultValue(B9.名称)) B9.名称 = B7.名称;
            // The second member's bolt layout, distances and XL2 default to the first member's
            // values; the third member's below do the same.
            D15 = _data.D15;if (IsDefaultValue(D15)) D15 = D10;
            N3 = _data.N3;if (IsDefaultValue(N3)) N3 = N1;
            S3 = _data.S3;if (IsDefaultValue(S3)) S3 = S1;
            D16 = _data.D16;if (IsDefaultValue(D16)) D16 = D11;
            D17 = _data.D17;if (IsDefaultValue(D17)) D17 = D12;
            D18 = _data.D18;if (IsDefaultValue(D18)) D18 = D13;
            N4 = _data.N4;if (IsDefaultValue(N4)) N4 = N2;
            S4 = _data.S4;if (IsDefaultValue(S4)) S4 = S2;
            XL2 = _data.XL2;if (IsDefaultValue(XL2)) XL2 = XL1;
            D19 = _data.D19;if (IsDefaultValue(D19)) D19 = D14;
            B10 = new Ban_ShuXing();B10.T = _data.B10_T;if (IsDefaultValue(B10.T)) B10.T = B6.T;
                                   B10.零件前缀 = _data.B10_PP; if (IsDefaultValue(B10.零件前缀)) B10.零件前缀 = B6.零件前缀;
                                   B10.零件开始编号 = _data.B10_PS;if (IsDefaultValue(B10.零件开始编号)) B10.零件开始编号 = B6.零件开始编号;
                                   B10.构件前缀 = _data.B10_AP;if (IsDefaultValue(B10.构件前缀)) B10.构件前缀 = B6.构件前缀;
                                   B10.构件开始编号 = _data.B10_AS;if (IsDefaultValue(B10.构件开始编号)) B10.构件开始编号 = B6.构件开始编号;
                                   B10.材质 = _data.B10_M;if (IsDefaultValue(B10.材质)) B10.材质 = B6.材质;
                                   B10.名称 = _data.B10_Name;if (IsDefaultValue(B10.名称)) B10.名称 = B6.名称;
                                   B10.B = _data.B10_B;if (IsDefaultValue(B10.B)) B10.B = B6.B;
            B11 = new Ban_ShuXing();B11.T = _data.B11_T;if (IsDefaultValue(B11.T)) B11.T = B7.T;
                                   B11.零件前缀 = _data.B11_PP; if (IsDefaultValue(B11.零件前缀)) B11.零件前缀 = B7.零件前缀;
                                   B11.零件开始编号 = _data.B11_PS;if (IsDefaultValue(B11.零件开始编号)) B11.零件开始编号 = B7.零件开始编号;
                                   B11.构件前缀 = _data.B11_AP;if (IsDefaultValue(B11.构件前缀)) B11.构件前缀 = B7.构件前缀;
                                   B11.构件开始编号 = _data.B11_AS;if (IsDefaultValue(B11.构件开始编号)) B11.构件开始编号 = B7.构件开始编号;
                                   B11.材质 = _data.B11_M;if (IsDefaultValue(B11.材质)) B11.材质 = B7.材质;
                                   B11.名称 = _data.B11_Name;if (IsDefaultValue(B11.名称)) B11.名称 = B7.名称;
            D20 = _data.D20;if (IsDefaultValue(D20)) D20 = D10;
            N5 = _data.N5;if (IsDefaultValue(N5)) N5 = N1;
            S5 = _data.S5;if (IsDefaultValue(S5)) S5 = S1;
            D21 = _data.D21;if (IsDefaultValue(D21)) D21 = D11;
            D22 = _data.D22;if (IsDefaultValue(D22)) D22 = D12;
            D23 = _data.D23;if (IsDefaultValue(D23)) D23 = D13;
            N6 = _data.N6;if (IsDefaultValue(N6)) N6 = N2;
            S6 = _data.S6;if (IsDefaultValue(S6)) S6 = S2;
            XL3 = _data.XL3;if (IsDefaultValue(XL3)) XL3 = XL1;
            D24 = _data.D24;if (IsDefaultValue(D24)) D24 = D14;
            // Stiffener sizes for the first member (D25–D28), followed by their copies for the
            // second (D29–D32) and third (D33–D36).
            D25 = _data.D25;if (IsDefaultValue(D25)) D25 = 10;
            D26 = _data.D26;if (IsDefaultValue(D26)) D26 = 10;
            D27 = _data.D27;if (IsDefaultValue(D27)) D27 = 20;
            D28 = _data.D28;if (IsDefaultValue(D28)) D28 = 20;
            D29 = _data.D29;if (IsDefaultValue(D29)) D29 = D25;
            D30 = _data.D30;if (IsDefaultValue(D30)) D30 = D26;
            D31 = _data.D31;if (IsDefaultValue(D31)) D31 = D27;
            D32 = _data.D32;if (IsDefaultValue(D32)) D32 = D28;
            D33 = _data.D33;if (IsDefaultValue(D33)) D33 = D25;
            D34 = _data.D34;if (IsDefaultValue(D34)) D34 = D26;
            D35 = _data.D35;if (IsDefaultValue(D35)) D35 = D27;
            D36 = _data.D36;if (IsDefaultValue(D36)) D36 = D28;
        }
        /// <summary>
        /// Builds one member's connection in a frame at Origin with XL_X along the member. It makes
        /// the through plate (a beam from 0 to L with profile B6 and height H), bolts it to
        /// PlateID, and cuts the member C1 across at the end plate's outer face with DuiQ_2Dian. It
        /// then cuts a slot with a temporary beam 2*cutJX thicker, and adds end plates B7 sized
        /// from the member's measured section and a five-corner stiffener JJB. The model plane is
        /// saved at entry and restored at the end.
        /// </summary>
        private void CreateTubeConnect(Dian Origin, XiangL XL_X, XiangL XL_Y, Ban_ShuXing B6, ZenLLuoS_ShuXing LuoS, Ban_ShuXing B7, double JX, double CR, double cutJX, int FBType, double FBOffset, Ban_ShuXing JJB, double offset_L, double offset_W, double Dim_L, double Dim_W, YGPart C1, int PlateID, int K)
        {
            ZuoBX Q = SheZhiZuoBX.GetMoxingZBX();
            SheZhiZuoBX.DaoZuoBX(new ZuoBX(Origin, XL_X, XL_Y));
            IntStringBox LS = new IntStringBox(LuoS.X方向数量, LuoS.X方向间距);
            IntStringBox LS1 = new IntStringBox(LuoS.Y方向数量, LuoS.Y方向间距);
            // L runs from the frame origin past the end plate: bolt length, two edge distances,
            // gap JX, overlap CR and end-plate thickness. Example: 100 + 90 + 20 + 100 + 6 = 316;
            // with CR = 0 the plate stops after the gap, at 210.
            double L = LS.Get_Length() + 2 * LuoS.左边距 + JX + CR + B7.T;
            double H = LS1.Get_Length() + 2 * LuoS.上边距;
            if (CR == 0)
            {
                L = LS.Get_Length() + 2 * LuoS.左边距 + JX;
            }
            Dian D1 = new Dian();
            Dian D2 = D1.AddX(L);
            B6.B = H;
            // The through plate is created, then bolted to the main plate PlateID along D1–D2 with
            // the layout in LuoS.
            int LD1 = CJID.Liang(D1, D2, B6, WeiZhi.PingMWZ.MD, WeiZhi.XuanZWZ.上, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
            CJID.LuoS_ZenL(PlateID, LD1, D1, D2, LuoS, WeiZhi.XuanZWZ.上);
            //计算出贯通板的中心坐标
            Dian CT = new Dian(L + 10, 0, 0);
            // The member is sampled 10 beyond L. CenterY is its extent along local Z and CenterZ
            // its extent along local Y, each measured as the distance between the start and end
            // intersections.
            double CenterY = shuxue.DianToDian(CT.JDPart_Sta(new XiangL(0, 0, 1), C1.ID), CT.JDPart_End(new XiangL(0, 0, 1), C1.ID));
            double CenterZ = shuxue.DianToDian(CT.JDPart_Sta(new XiangL(0, 1, 0), C1.ID), CT.JDPart_End(new XiangL(0, 1, 0), C1.ID));
            //新建切口
            CJID.DuiQ_2Dian(C1.ID, new Dian(LS.Get_Length() + 2 * LuoS.左边距 + JX + B7.T, 100, 0), new Dian(LS.Get_Length() + 2 * LuoS.左边距 + JX + B7.T, -100, 0));
            // The slot body matches the through plate but is 2*cutJX thicker; it cuts the member
            // and is deleted at once.
            Ban_ShuXing cutB = new Ban_ShuXing() { T = B6.T + cutJX * 2, B = B6.B };
            int cutID = CJID.Liang(D1, D2, cutB, WeiZhi.PingMWZ.MD, WeiZhi.XuanZWZ.上, WeiZhi.ShenDWZ.根据具体部件);
            CJID.PartCutPart(cutID, C1.ID); Caozuo.DelID(cutID);
            Dian D30 = new Dian(); Dian D31 = new Dian(); Dian D32 = new Dian(); Dian D33 = new Dian();
            Dian D34 = new Dian(); Dian D35 = new Dian(); Dian D36 = new Dian(); Dian D37 = new Dian();
            // End-plate size is the measured member extent plus FBOffset on each side; with CR = 0
            // the height becomes the through plate's height H instead.
            double FBW = CenterY + 2 * FBOffset; double FBH = CenterZ + 2 * FBOffset;
            if (CR == 0)
            {
                FBH = H;
            }
            // FBM is the centre of the end plate's thickness. FBZ and FBZ1 are the through plate's
            // two faces at ±half its thickness, since D2 lies at Z = 0.
            Dian FBM = D1.AddX(LS.Get_Length() + 2 * LuoS.左边距 + JX + 0.5 * B7.T);
            double FBZ = D2.Z + 0.5 * B6.T;
            double FBZ1 = D2.Z - 0.5 * B6.T;
            // A square tube or FBType 0 gives rectangles. With an overlap CR, two plates run from
            // each face of the through plate out to ±FBW/2; with CR = 0, a single plate M3 spans
            // the whole ±FBW/2.
            if (C1.JMLX截面类型 == ShuXing.JMLX.方管 || FBType == 0)
            {
                D30 = FBM.AddY(0.5 * FBH).XG_Z(0.5 * FBW); D31 = FBM.AddY(-0.5 * FBH).XG_Z(0.5 * FBW); D32 = D31.XG_Z(FBZ); D33 = D30.XG_Z(FBZ);
                D34 = FBM.AddY(0.5 * FBH).XG_Z(-0.5 * FBW); D35 = FBM.AddY(-0.5 * FBH).XG_Z(-0.5 * FBW); D36 = D35.XG_Z(FBZ1); D37 = D34.XG_Z(FBZ1);
                MDian M1 = new MDian();
                M1.Add4(D30, D31, D32, D33);
                MDian M2 = new MDian();
                M2.Add4(D34, D35, D36, D37);
                MDian M3 = new MDian();
                M3.Add4(D30, D31, D35, D34);
                if (CR == 0)
                {
                    CJID.DuoBX_Ban(M3, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
                else
                {
                    CJID.DuoBX_Ban(M1, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                    CJID.DuoBX_Ban(M2, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
            }
            else
            {
                // Round member: RR is half the chord where the circle of diameter FBH meets a
                // through-plate face. Example: FBH = 200 and a face at 7 give RR = sqrt(10000 -
                // 49) = 99.75.
                double RR = Math.Sqrt(0.5 * FBH * 0.5 * FBH - FBZ * FBZ);
                D30 = FBM.AddY(RR).XG_Z(FBZ); D31 = FBM.AddY(-RR).XG_Z(FBZ); D32 = FBM.XG_Z(0.5 * FBH);
                double RR1 = Math.Sqrt(0.5 * FBH * 0.5 * FBH - FBZ1 * FBZ1);
                D34 = FBM.AddY(RR1).XG_Z(FBZ1); D35 = FBM.AddY(-RR1).XG_Z(FBZ1); D33 = FBM.XG_Z(-0.5 * FBH);
                MDian M1 = new MDian();
                M1.Add2(D30, D31);
                // The chord ends are followed by the outer point D32 (D33 for M2), added with the
                // extra arguments 0, 0, 4. For CR = 0, M3 instead uses three such points: top,
                // bottom and side of the circle.
                M1.Add1(D32, 0, 0, 4);
                MDian M2 = new MDian();
                M2.Add2(D34, D35);
                M2.Add1(D33, 0, 0, 4);
                MDian M3 = new MDian();
                M3.Add1(D32, 0, 0, 4);
                M3.Add1(D33, 0, 0, 4);
                M3.Add1(FBM.XG_Y(0.5 * FBH), 0, 0, 4);
                if (CR == 0)
                {
                    CJID.DuoBX_Ban(M3, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
                else
                {
                    CJID.DuoBX_Ban(M1, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                    CJID.DuoBX_Ban(M2, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
            }
            //创建螺栓连接板
            Dian JS1 = new Dian(FBM.X - 0.5 * B7.T, 0, FBZ1);
            // The stiffener outline starts at the end plate's inner face, on the through-plate
            // face chosen by K: FBZ1 for K = 1, FBZ for K < 0.
            if (K < 0)
            {
                JS1 = new Dian(FBM.X - 0.5 * B7.T, 0, FBZ);
            }
            // JS2 goes out to -K*FBW/2 and a further offset_W, and JS3 steps back Dim_W along X.
            // JS4 sits offset_L from the origin on the face, and JS5 lies Dim_L out from it,
            // giving the corners JS1, JS2, JS3, JS5, JS4.
            Dian JS2 = JS1.XG_Z(-K * 0.5 * FBW).AddZ(-K * offset_W);
            Dian JS3 = JS2.AddX(-Dim_W);
            Dian JS4 = JS1.XG_X(D1.X + offset_L);
            Dian JS5 = JS4.AddZ(-K * Dim_L);
            MDian M33 = new MDian();
            M33.Add4(JS1, JS2, JS3, JS5);
            M33.Add1(JS4);
            CJID.DuoBX_Ban(M33, JJB, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
            // Restores the plane saved at entry so the caller's frame is unchanged.
            SheZhiZuoBX.GuiHuanMoxingZBX(Q);
        }
        /// <summary>
        /// Builds the same through plate, bolts, cuts and end plates as the overload above, without
        /// the stiffener plate.
        /// </summary>
        private void CreateTubeConnect(Dian Origin, XiangL XL_X, XiangL XL_Y, Ban_ShuXing B6, ZenLLuoS_ShuXing LuoS, Ban_ShuXing B7, double JX, double CR, double cutJX, int FBType, double FBOffset, YGPart C1, int PlateID)
        {
            ZuoBX Q = SheZhiZuoBX.GetMoxingZBX();
            SheZhiZuoBX.DaoZuoBX(new ZuoBX(Origin, XL_X, XL_Y));
            IntStringBox LS = new IntStringBox(LuoS.X方向数量, LuoS.X方向间距);
            IntStringBox LS1 = new IntStringBox(LuoS.Y方向数量, LuoS.Y方向间距);
            double L = LS.Get_Length() + 2 * LuoS.左边距 + JX + CR + B7.T;
            double H = LS1.Get_Length() + 2 * LuoS.上边距;
            if (CR == 0)
            {
                L = LS.Get_Length() + 2 * LuoS.左边距 + JX;
            }
            Dian D1 = new Dian();
            Dian D2 = D1.AddX(L);
            B6.B = H;
            int LD1 = CJID.Liang(D1, D2, B6, WeiZhi.PingMWZ.MD, WeiZhi.XuanZWZ.上, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
            CJID.LuoS_ZenL(PlateID, LD1, D1, D2, LuoS, WeiZhi.XuanZWZ.上);
            //计算出贯通板的中心坐标
            Dian CT = new Dian(L + 10, 0, 0);
            double CenterY = shuxue.DianToDian(CT.JDPart_Sta(new XiangL(0, 0, 1), C1.ID), CT.JDPart_End(new XiangL(0, 0, 1), C1.ID));
            double CenterZ = shuxue.DianToDian(CT.JDPart_Sta(new XiangL(0, 1, 0), C1.ID), CT.JDPart_End(new XiangL(0, 1, 0), C1.ID));
            //新建切口
            CJID.DuiQ_2Dian(C1.ID, new Dian(LS.Get_Length() + 2 * LuoS.左边距 + JX + B7.T, 100, 0), new Dian(LS.Get_Length() + 2 * LuoS.左边距 + JX + B7.T, -100, 0));
            Ban_ShuXing cutB = new Ban_ShuXing() { T = B6.T + cutJX * 2, B = B6.B };
            int cutID = CJID.Liang(D1, D2, cutB, WeiZhi.PingMWZ.MD, WeiZhi.XuanZWZ.上, WeiZhi.ShenDWZ.根据具体部件);
            CJID.PartCutPart(cutID, C1.ID); Caozuo.DelID(cutID);
            Dian D30 = new Dian(); Dian D31 = new Dian(); Dian D32 = new Dian(); Dian D33 = new Dian(); Dian D34 = new Dian();
            Dian D35 = new Dian(); Dian D36 = new Dian(); Dian D37 = new Dian();
            double FBW = CenterY + 2 * FBOffset; double FBH = CenterZ + 2 * FBOffset;
            if (CR == 0)
            {
                FBH = H;
            }
            Dian FBM = D1.AddX(LS.Get_Length() + 2 * LuoS.左边距 + JX + 0.5 * B7.T);
            double FBZ = D2.Z + 0.5 * B6.T;
            double FBZ1 = D2.Z - 0.5 * B6.T;
            if (C1.JMLX截面类型 == ShuXing.JMLX.方管 || FBType == 0)
            {
                D30 = FBM.AddY(0.5 * FBH).XG_Z(0.5 * FBW); D31 = FBM.AddY(-0.5 * FBH).XG_Z(0.5 * FBW); D32 = D31.XG_Z(FBZ); D33 = D30.XG_Z(FBZ);
                D34 = FBM.AddY(0.5 * FBH).XG_Z(-0.5 * FBW); D35 = FBM.AddY(-0.5 * FBH).XG_Z(-0.5 * FBW); D36 = D35.XG_Z(FBZ1); D37 = D34.XG_Z(FBZ1);
                MDian M1 = new MDian();
                M1.Add4(D30, D31, D32, D33);
                MDian M2 = new MDian();
                M2.Add4(D34, D35, D36, D37);
                MDian M3 = new MDian();
                M3.Add4(D30, D31, D35, D34);
                if (CR == 0)
                {
                    CJID.DuoBX_Ban(M3, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
                else
                {
                    CJID.DuoBX_Ban(M1, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                    CJID.DuoBX_Ban(M2, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
            }
            else
            {
                double RR = Math.Sqrt(0.5 * FBH * 0.5 * FBH - FBZ * FBZ);
                D30 = FBM.AddY(RR).XG_Z(FBZ); D31 = FBM.AddY(-RR).XG_Z(FBZ); D32 = FBM.XG_Z(0.5 * FBH);
                double RR1 = Math.Sqrt(0.5 * FBH * 0.5 * FBH - FBZ1 * FBZ1);
                D34 = FBM.AddY(RR1).XG_Z(FBZ1); D35 = FBM.AddY(-RR1).XG_Z(FBZ1); D33 = FBM.XG_Z(-0.5 * FBH);
                MDian M1 = new MDian();
                M1.Add2(D30, D31);
                M1.Add1(D32, 0, 0, 4);
                MDian M2 = new MDian();
                M2.Add2(D34, D35);
                M2.Add1(D33, 0, 0, 4);
                MDian M3 = new MDian();
                M3.Add1(D32, 0, 0, 4);
                M3.Add1(D33, 0, 0, 4);
                M3.Add1(FBM.XG_Y(0.5 * FBH), 0, 0, 4);
                if (CR == 0)
                {
                    CJID.DuoBX_Ban(M3, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
                else
                {
                    CJID.DuoBX_Ban(M1, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                    CJID.DuoBX_Ban(M2, B7, WeiZhi.ShenDWZ.根据具体部件, C1.ID);
                }
            }
            SheZhiZuoBX.GuiHuanMoxingZBX(Q);
        }
        /// <summary>
        /// Makes plate end F clear plate end N. F is slid along its own direction when N's near
        /// corners come closer than D_PZ to F's side lines or lie between them; N's far edge is
        /// then carried up to F's new top height. Every result goes back through the ref
        /// parameters.
        /// </summary>
        private void ModifyOutD(ref Dian FD1, ref Dian FD2, ref Dian FD3, ref Dian FD4, double Length, XiangL F_XLX, XiangL F_XLY, ref Dian ND1, ref Dian ND2, ref Dian ND3, ref Dian ND4, XiangL N_XLX, XiangL N_XLY, double D_PZ, double offset)
        {
            //检查NowPlate的外推板是否正确
            Dian ZM = new ZhiX(ND1, ND2).ZhongD();
            //计算夹角
            double JD1 = F_XLX.JD(N_XLX);
            // YHZ1 and YHZ2 are N's side lines and MBHZ1 and MBHZ2 are F's, each 100 long along
            // its direction. JD1, computed above, is the angle between F_XLX and N_XLX.
            ZhiX YHZ1 = new ZhiX(ND1, ND1.AddXiangL(N_XLX, 100)); ZhiX YHZ2 = new ZhiX(ND2, ND2.AddXiangL(N_XLX, 100));
            ZhiX MBHZ1 = new ZhiX(FD1, FD1.AddXiangL(F_XLX, 100)); ZhiX MBHZ2 = new ZhiX(FD2, FD2.AddXiangL(F_XLX, 100));
            double JL1 = MBHZ1.JulToDian(ND1); double JL2 = MBHZ1.JulToDian(ND2); double JL3 = MBHZ2.JulToDian(ND1); double JL4 = MBHZ2.JulToDian(ND2);
            // Triggers when N's nearest near corner is closer than D_PZ to a side line of F, or
            // when ND1 or ND2 lies between F's two side lines, meaning its two distances add up to
            // F's near width when rounded to 2 decimals.
            if (new List<double>() { JL1, JL2, JL3, JL4 }.Min() < D_PZ || Math.Round(Math.Abs(JL2 + JL4 - shuxue.DianToDian(FD1, FD2)), 2) == 0 || Math.Round(Math.Abs(JL1 + JL3 - shuxue.DianToDian(FD1, FD2)), 2) == 0)
            {
                // XS1 is the near corner of F that lies nearer to N's near midpoint ZM.
                Dian XS1 = FD1;
                if (shuxue.DianToDian(ZM, FD2) < shuxue.DianToDian(ZM, FD1))
                {
                    XS1 = FD2;
                }
                double YS1 = 0;
                double YS2;
                double JL5 = YHZ1.JulToDian(XS1); double JL6 = YHZ2.JulToDian(XS1);
                //从原点对称的角度来算的
                ZhiX YHZ = YHZ1;
                // Uses whichever of N's side lines starts at the near corner with the greater Y.
                if (ND1.Y < ND2.Y)
                {
                    YHZ = YHZ2;
                }
                // SJD1 is XS1 carried along F_XLX onto the plane through YHZ's two points and
                // (0,0,100); YJD1 is the distance travelled.
                Dian SJD1 = XS1.JDPlane(F_XLX, YHZ.StartPoint, YHZ.EndPoint, new Dian(0, 0, 100));
                double YJD1 = shuxue.DianToDian(SJD1, XS1);
                // The slide distance is D_PZ / sin(JD1), plus YJD1 when XS1 lies between N's side
                // lines and minus YJD1 otherwise. Example: JD1 = 30, D_PZ = 50 and YJD1 = 20 give
                // 120 or 80.
                if (Math.Round(Math.Abs(JL5 + JL6 - shuxue.DianToDian(ND1, ND2)), 2) == 0)
                {
                    YS1 = D_PZ / Math.Sin(JD1 * Math.PI / 180) + YJD1;
                }
                else
                {
                    YS1 = D_PZ / Math.Sin(JD1 * Math.PI / 180) - YJD1;
                }
                // F's near corners move YS1 along F_XLX, and the far corners are rebuilt Length
                // further on and widened by offset on each side, the same way SupportJD builds
                // them.
                FD1 = FD1.AddXiangL(F_XLX, YS1);
                FD2 = FD2.AddXiangL(F_XLX, YS1);
                FD3 = FD2.AddXiangL(F_XLX, Length).AddXiangL(F_XLY, offset);
                FD4 = FD1.AddXiangL(F_XLX, Length).AddXiangL(F_XLY, -offset);
                //转成平面内的关系
                YS2 = new List<double>() { FD3.Y, FD4.Y }.Max();
                // YS2 is F's new top height. N's far edge only changes when its two far corners
                // differ in Y by more than 0.2.
                XiangL YXL1 = new XiangL(ND4, ND3);
                if (Math.Abs(ND3.Y - ND4.Y) > 0.2)
                {
                    // ND4 is the higher far corner here, and it is carried along N's far edge to Y
                    // = YS2. If FD3's X then lies within N's far edge, ND4 is instead taken from
                    // its old position along N_XLX to YS2, and ND1 to ND3 slide the same distance.
                    if (ND3.Y < ND4.Y)
                    {
                        YXL1 = new XiangL(ND3, ND4);
                        double YTJD1 = ND4.Y;
                        ND4 = ND4.XianLXG_Y(YXL1, YS2);
                        if (!(FD3.X>ND3.X&&FD3.X>ND4.X||FD3.X<ND3.X&&FD3.X<ND4.X))
                        {
                            XS1 = ND4.XianLXG_Y(YXL1, YTJD1);
                            ND4 = XS1.XianLXG_Y(N_XLX, YS2);
                            double DJL1 = shuxue.DianToDian(XS1, ND4);
                            ND1 = ND1.AddXiangL(N_XLX, DJL1);
                            ND2 = ND2.AddXiangL(N_XLX, DJL1);
                            ND3 = ND3.AddXiangL(N_XLX, DJL1);
                        }
                    }
                    else
                    {
                        // The mirror case: ND3 is the higher far corner, and FD4 decides whether N
                        // slides along N_XLX instead.
                        double JTKYD1 = ND3.Y;
                        ND3 = ND3.XianLXG_Y(YXL1, YS2);
                        if (!(FD4.X>ND4.X&&FD4.X>ND3.X||FD4.X<ND4.X&&FD4.X<ND3.X))
                        {
                            XS1 = ND3.XianLXG_Y(YXL1, JTKYD1);
                            ND3 = XS1.XianLXG_Y(N_XLX, YS2);
                            double TYL = shuxue.DianToDian(XS1, ND3);
                            ND1 = ND1.AddXiangL(N_XLX, TYL);
                            ND2 = ND2.AddXiangL(N_XLX, TYL);
                            ND4 = ND4.AddXiangL(N_XLX, TYL);

                        }
                    }
                }
                //检查完成
            }
        }
        /// <summary>
        /// Three-plate version used when all members are on one side. The plates are put into slots
        /// by the X of their D1 corner, largest first. Slot 1 is kept D_PZ clear of slot 2's first
        /// side and slot 3 of its second side; slot 2 is lengthened to the highest top corner of
        /// the outer plates, whose far edges are then brought to slot 2's far-edge line. The offset
        /// parameter is not read in the body.
        /// </summary>
        private void ModifyOutD(double D_PZ, double offset, XiangL C1_XLX, ref Dian C1D1, ref Dian C1D2, ref Dian C1D3, ref Dian C1D4, XiangL C2_XLX, ref Dian C2D1, ref Dian C2D2, ref Dian C2D3, ref Dian C2D4, XiangL C3_XLX, ref Dian C3D1, ref Dian C3D2, ref Dian C3D3, ref Dian C3D4)
        {
            int C1TYPE = 1;
            int C2TYPE = 2;
            int C3TYPE = 3;
            XiangL C1_XLX1 = C1_XLX;
            Dian C1D1_1 = C1D1;
            Dian C1D2_1 = C1D2;
            Dian C1D3_1 = C1D3;
            Dian C1D4_1 = C1D4;
            XiangL C2_XLX1 = C2_XLX;
            Dian C2D1_1 = C2D1;
            Dian C2D2_1 = C2D2;
            Dian C2D3_1 = C2D3;
            Dian C2D4_1 = C2D4;
            XiangL C3_XLX1 = C3_XLX;
            Dian C3D1_1 = C3D1;
            Dian C3D2_1 = C3D2;
            Dian C3D3_1 = C3D3;
            Dian C3D4_1 = C3D4;
            // Slots are matched by exact D1 coordinates, so the three D1 corners need to differ.
            // Example: D1.X of plates 1, 2 and 3 = 10, 200, -150 puts plates 2, 1 and 3 into the
            // slots (C1TYPE = 2, C2TYPE = 1, C3TYPE = 3).
            List<Dian> DL1 = new List<Dian>() { C1D1, C2D1, C3D1 };
            DL1 = DL1.OrderByDescending(x=>x.X).ToList();
            //第一个挡板不外推
            if (DL1[0].X == C2D1.X && DL1[0].Y == C2D1.Y && DL1[0].Z == C2D1.Z)
            {
                C1_XLX1 = C2_XLX; C1D1_1 = C2D1; C1D2_1 = C2D2; C1D3_1 = C2D3; C1D4_1 = C2D4;
                C1TYPE = 2;
            }
            else if (DL1[0].X == C3D1.X && DL1[0].Y == C3D1.Y && DL1[0].Z == C3D1.Z)
            {
                C1_XLX1 = C3_XLX; C1D1_1 = C3D1; C1D2_1 = C3D2; C1D3_1 = C3D3; C1D4_1 = C3D4;
                C1TYPE = 3;
            }
            if (DL1[1].X == C1D1.X && DL1[1].Y == C1D1.Y && DL1[1].Z == C1D1.Z)
            {
                C2_XLX1 = C1_XLX; C2D1_1 = C1D1; C2D2_1 = C1D2; C2D3_1 = C1D3; C2D4_1 = C1D4;
                C2TYPE = 1;
            }
            else if (DL1[1].X == C3D1.X && DL1[1].Y == C3D1.Y && DL1[1].Z == C3D1.Z)
            {
                C2_XLX1 = C3_XLX; C2D1_1 = C3D1; C2D2_1 = C3D2; C2D3_1 = C3D3; C2D4_1 = C3D4;
                C2TYPE = 3;
            }
            if (DL1[2].X == C1D1.X && DL1[2].Y == C1D1.Y && DL1[2].Z == C1D1.Z)
            {
                C3_XLX1 = C1_XLX; C3D1_1 = C1D1; C3D2_1 = C1D2; C3D3_1 = C1D3; C3D4_1 = C1D4;
                C3TYPE = 1;
            }
            else if (DL1[2].X == C2D1.X && DL1[2].Y == C2D1.Y && DL1[2].Z == C2D1.Z)
            {
                C3_XLX1 = C2_XLX; C3D1_1 = C2D1; C3D2_1 = C2D2; C3D3_1 = C2D3; C3D4_1 = C2D4;
                C3TYPE = 2;
            }
            // JuL is the distance from slot 1's D2 corner to slot 2's first side line, made
            // negative when that corner is not to the right of slot 2's D1 corner.
            ZhiX C21_2 = new ZhiX(C2D1_1, C2D1_1.AddXiangL(C2_XLX1, 1000));
            ZhiX C22_3 = new ZhiX(C2D2_1, C2D2_1.AddXiangL(C2_XLX1, 1000));
            double JuL = C21_2.JulToDian(C1D2_1);
            if (C1D2_1.X<=C2D1_1.X)
            {
                JuL = -JuL;
            }
            // When closer than D_PZ, slot 1's D2 corner is carried along slot 1's own direction
            // onto the plane offset D_PZ from slot 2's side, and its other three corners move by
            // the same distance YL1.
            if (JuL<D_PZ)
            {
                Dian C1D21_1 = C1D2_1;
                XiangL C2_XLX2Z = new XiangL(C2_XLX1, new XiangL(0, 0, 1));
                C1D2_1 = C1D2_1.JDPlane(C1_XLX1, C2D1_1.AddXiangL(C2_XLX2Z, D_PZ), C2_XLX1,new XiangL(0,0,1));
                double YL1 = C1D21_1.Juli(C1D2_1);
                C1D1_1 = C1D1_1.AddXiangL(C1_XLX1, YL1);
                C1D3_1 = C1D3_1.AddXiangL(C1_XLX1, YL1);
                C1D4_1 = C1D4_1.AddXiangL(C1_XLX1, YL1);
            }
            // The same check for slot 3 against slot 2's second side, with the offset taken the
            // other way (-D_PZ) and the sign flipped when slot 3's corner is not to the left.
            double JuL2 = C22_3.JulToDian(C3D1_1);
            if (C3D1_1.X>=C2D2_1.X)
            {
                JuL2 = -JuL2;
            }
            if (JuL2<D_PZ)
            {
                Dian YTD1 = C3D1_1;
                XiangL C2_XLX2Z = new XiangL(C2_XLX1, new XiangL(0, 0, 1));
                C3D1_1 = C3D1_1.JDPlane(C3_XLX1, C2D2_1.AddXiangL(C2_XLX2Z, -D_PZ), C2_XLX1, new XiangL(0, 0, 1));
                double YL2 = YTD1.Juli(C3D1_1);
                C3D2_1 = C3D2_1.AddXiangL(C3_XLX1, YL2);
                C3D3_1 = C3D3_1.AddXiangL(C3_XLX1, YL2);
                C3D4_1 = C3D4_1.AddXiangL(C3_XLX1, YL2);
            }
            // ZHZ is the highest far corner of the outer plates. Slot 2's higher far corner is
            // carried along its direction to that height, and its other corners follow by the same
            // distance.
            double ZHZ = new List<double>() { C1D3_1.Y, C1D4_1.Y, C3D3_1.Y, C3D4_1.Y }.Max();
            //需要将第四道挡板沿着外面的一条边界延长
            if (C2D3_1.Y>C2D4_1.Y)
            {
                Dian YX3 = C2D3_1;
                C2D3_1 = C2D3_1.XianLXG_Y(C2_XLX1,ZHZ);
                double YL3 = YX3.Juli(C2D3_1);
                C2D1_1 = C2D1_1.AddXiangL(C2_XLX1, YL3);
                C2D2_1 = C2D2_1.AddXiangL(C2_XLX1, YL3);
                C2D4_1 = C2D4_1.AddXiangL(C2_XLX1, YL3);
            }
            else
            {
                Dian YX4 = C2D4_1;
                C2D4_1 = C2D4_1.XianLXG_Y(C2_XLX1,ZHZ);
                double YL4 = YX4.Juli(C2D4_1);
                C2D1_1 = C2D1_1.AddXiangL(C2_XLX1, YL4);
                C2D2_1 = C2D2_1.AddXiangL(C2_XLX1,YL4);
                C2D3_1 = C2D3_1.AddXiangL(C2_XLX1,YL4);
            }
            // The outer plate that did not set ZHZ has one far corner moved along its own far edge
            // onto the line of slot 2's far edge: D4 of slot 1 when slot 3's D3 is highest, and so
            // on. If no exact match is found, nothing is moved.
            if (ZHZ==C3D3_1.Y)
            {
                C1D4_1 = C1D4_1.JDPlane(new XiangL(C1D3_1,C1D4_1),C2D3_1,new XiangL(C2D3_1,C2D4_1),new XiangL(0,0,1));
            }
            else if (ZHZ==C3D4_1.Y)
            {
                C1D3_1 = C1D3_1.JDPlane(new XiangL(C1D3_1,C1D4_1), C2D3_1, new XiangL(C2D3_1, C2D4_1), new XiangL(0, 0, 1));
            }
            else if (ZHZ==C1D3_1.Y)
            {
                C3D4_1 = C3D4_1.JDPlane(new XiangL(C3D3_1, C3D4_1), C2D3_1, new XiangL(C2D3_1, C2D4_1), new XiangL(0, 0, 1));
            }
            else if (ZHZ==C1D4_1.Y)
            {
                C3D3_1 = C3D3_1.JDPlane(new XiangL(C3D3_1, C3D4_1), C2D3_1, new XiangL(C2D3_1, C2D4_1), new XiangL(0, 0, 1));
            }
            // Writes each slot's corners back to the caller's variables; C1TYPE, C2TYPE and C3TYPE
            // record which original plate each slot held.
            if (C1TYPE==1)
            {
                C1D1 = C1D1_1; C1D2 = C1D2_1; C1D3 = C1D3_1; C1D4 = C1D4_1;
            }
            else if (C1TYPE==2)
            {
                C2D1 = C1D1_1; C2D2 = C1D2_1; C2D3 = C1D3_1; C2D4 = C1D4_1;
            }
            else
            {
                C3D1 = C1D1_1; C3D2 = C1D2_1; C3D3 = C1D3_1; C3D4 = C1D4_1;
            }
            if (C2TYPE == 1)
            {
                C1D1 = C2D1_1; C1D2 = C2D2_1; C1D3 = C2D3_1; C1D4 = C2D4_1;
            }
            else if (C2TYPE == 2)
            {
                C2D1 = C2D1_1; C2D2 = C2D2_1; C2D3 = C2D3_1; C2D4 = C2D4_1;
            }
            else
            {
                C3D1 = C2D1_1; C3D2 = C2D2_1; C3D3 = C2D3_1; C3D4 = C2D4_1;
            }
            if (C3TYPE == 1)
            {
                C1D1 = C3D1_1; C1D2 = C3D2_1; C1D3 = C3D3_1; C1D4 = C3D4_1;
            }
            else if (C3TYPE == 2)
            {
                C2D1 = C3D1_1; C2D2 = C3D2_1; C2D3 = C3D3_1; C2D4 = C3D4_1;
            }
            else
            {
                C3D1 = C3D1_1; C3D2 = C3D2_1; C3D3 = C3D3_1; C3D4 = C3D4_1;
            }
        }
        /// <summary>
        /// Turns a vector in the XY plane, clockwise for a positive Angle: (0,1,0) with 90 gives
        /// (1,0,0). The turned vector has Z = 0; an angle of zero returns the input as it is.
        /// </summary>
        private XiangL RotateXL( XiangL xiangL, double Angle)
        {
            if (Angle!=0)
            {
                double R1 = Math.PI * (-Angle) / 180;
                return new XiangL(xiangL.X * Math.Cos(R1) - xiangL.Y * Math.Sin(R1), xiangL.X * Math.Sin(R1) + xiangL.Y * Math.Cos(R1), 0);
            }
            else
            {
                return xiangL;
            }
        }
        /// <summary>
        /// Four-corner outline of one plate end. D1 and D2 are C1MP offset by ±W/2 along XLY and
        /// carried along XLX to the plane through origin spanned by X and Y. D3 and D4 lie Length
        /// further along XLX, widened by offset on each side, so the far edge is W + 2*offset wide
        /// when XLY has unit length.
        /// </summary>
        private void SupportJD( Dian C1MP, XiangL XLX, XiangL XLY, double W, double Length, double offset ,Dian origin, XiangL X, XiangL Y, ref Dian D1,ref Dian D2,ref Dian D3 ,ref Dian D4)
        {
            D1 = C1MP.AddXiangL(XLY, -0.5 * W).JDPlane(XLX, origin, X, Y);
            D2 = C1MP.AddXiangL(XLY, 0.5 * W).JDPlane(XLX, origin, X, Y);
            // One corner is rebuilt from the other at exactly W across. For origin.Y >= 0, a plate
            // on +X keeps D1 and one on -X keeps D2; the roles swap when origin.Y < 0, and C1MP.X
            // == 0 keeps both projections.
            if (origin.Y>=0)
            {
                if (C1MP.X>0)
                {
                    D2 = D1.AddXiangL(XLY, W);
                }
                else if(C1MP.X<0)
                {
                    D1 = D2.AddXiangL(XLY, -W);
                }
            }
            else
            {
                if (C1MP.X<0)
                {
                    D2 = D1.AddXiangL(XLY, W);
                }
                else if (C1MP.X>0)
                {
                    D1 = D2.AddXiangL(XLY, -W);
                }
            }
            D3 = D2.AddXiangL(XLX, Length).AddXiangL(XLY,offset);
            D4 = D1.AddXiangL(XLX, Length).AddXiangL(XLY, -offset);
        }
        /// <summary>
        /// Aligns two plate ends on the same side of the main member. The plate whose higher far
        /// corner is lower gets its Y offset raised by the difference, and both outlines are
        /// rebuilt by SupportJD from their near midpoints, widths and lengths, with near corners on
        /// the plane Y = YG1 or YG2. The raised plate is then passed first to ModifyOutD; equal
        /// heights skip that step.
        /// </summary>
        private void OneSideSupport( double D_PZ ,double Offset1, XiangL C1_XLX, ref Dian C1D1, ref Dian C1D2, ref Dian C1D3, ref Dian C1D4, XiangL C2_XLX, ref Dian C2D1, ref Dian C2D2, ref Dian C2D3, ref Dian C2D4)
        {
            // Example: Offset1 = 50 with higher far corners at 300 and 340 gives YG1 = 90 and YG2
            // = 50, so plate 1 is raised and becomes F in ModifyOutD.
            double YG1 = Offset1; double YG2 = Offset1;
            double YTH1 = C1D3.Y; if (C1D4.Y > C1D3.Y) {YTH1 = C1D4.Y; }
            double YTH2 = C2D3.Y; if (C2D4.Y > C2D3.Y) { YTH2 = C2D4.Y; }
            double YM1 = YTH1;
            if (YTH1 < YTH2)
            {
                YG1 += YTH2 - YTH1;
                YM1 = YTH2;
            }
            else if (YTH2<YTH1)
            {
                YG2 += YTH1 - YTH2;
            }
            // XL1 and XL2 are built from each direction and -Z, the same way Run builds its
            // across-directions.
            XiangL XL1 = new XiangL(C1_XLX, new XiangL(0, 0, -1));
            XiangL XL2 = new XiangL(C2_XLX, new XiangL(0, 0, -1));
            Dian YL1 = new ZhiX(C1D1, C1D2).ZhongD(); Dian YR1 = new ZhiX(C1D3, C1D4).ZhongD();
            Dian YL2 = new ZhiX(C2D1, C2D2).ZhongD(); Dian YR2 = new ZhiX(C2D3, C2D4).ZhongD();
            // XM is the near-edge width and ZM the length between edge midpoints. W1, the widening
            // on each side recovered from plate 1's far and near widths, is used for both plates.
            double XM1 = C1D1.Juli(C1D2);double XM2 = C2D1.Juli(C2D2);
            double ZM1 = YL1.Juli(YR1);double ZM2 = YL2.Juli(YR2);
            double W1 = (C1D3.Juli(C1D4) - XM1) / 2;
            SupportJD(YL1, C1_XLX, XL1, XM1, ZM1, W1, new Dian(0, YG1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref C1D1, ref C1D2, ref C1D3, ref C1D4);
            SupportJD(YL2, C2_XLX, XL2, XM2, ZM2, W1, new Dian(0, YG2, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref C2D1, ref C2D2, ref C2D3, ref C2D4);
            if (YG2<YG1)
            {
                ModifyOutD(ref C1D1, ref C1D2, ref C1D3, ref C1D4, ZM1, C1_XLX, XL1, ref C2D1, ref C2D2, ref C2D3, ref C2D4, C2_XLX, XL2, D_PZ, W1);
            }
            else if (YG2>YG1)
            {
                ModifyOutD(ref C2D1, ref C2D2, ref C2D3, ref C2D4, ZM2, C2_XLX, XL2, ref C1D1, ref C1D2, ref C1D3, ref C1D4, C1_XLX, XL1, D_PZ, W1);
            }
        }
        /// <summary>
        /// Same work as the overload above, for plates below the main member. Points and directions
        /// are first expressed in a frame at (0, Zero_Y, 0) with Y reversed, so that "higher" there
        /// means further below, and are converted back at the end.
        /// </summary>
        private void OneSideSupport(double Zero_Y, double D_PZ, double Offset1, XiangL C1_XLX, ref Dian C1D1, ref Dian C1D2, ref Dian C1D3, ref Dian C1D4, XiangL C2_XLX, ref Dian C2D1, ref Dian C2D2, ref Dian C2D3, ref Dian C2D4)
        {
            //转换坐标到此位置
            ZuoBX CurrentZBX = SheZhiZuoBX.GetMoxingZBX();
            // The axes (1,0,0) and (0,-1,0) make the frame a half turn about X through (0, Zero_Y,
            // 0), so converting twice returns the original point (y → Zero_Y − y → y, z → −z → z).
            // That is why the same frame is used to convert back.
            ZuoBX C1_ZBX = new ZuoBX(new Dian(0, Zero_Y, 0), new XiangL(1, 0, 0), new XiangL(0, -1, 0));
            C1D1 = DianZhuanH.ToZBX(C1D1, C1_ZBX);
            C1D2 = DianZhuanH.ToZBX(C1D2, C1_ZBX);
            C1D3 = DianZhuanH.ToZBX(C1D3, C1_ZBX);
            C1D4 = DianZhuanH.ToZBX(C1D4, C1_ZBX);
            C2D1 = DianZhuanH.ToZBX(C2D1, C1_ZBX);
            C2D2 = DianZhuanH.ToZBX(C2D2, C1_ZBX);
            C2D3 = DianZhuanH.ToZBX(C2D3, C1_ZBX);
            C2D4 = DianZhuanH.ToZBX(C2D4, C1_ZBX);
            C1_XLX = XiangLZhuanH.ToZBX(C1_XLX, C1_ZBX);
            C2_XLX = XiangLZhuanH.ToZBX(C2_XLX, C1_ZBX);
            // The work plane is switched for the duration and restored from CurrentZBX at the end.
            SheZhiZuoBX.DaoZuoBX(C1_ZBX);
            double YG1 = Offset1; double YG2 = Offset1;
            double YTH1 = C1D3.Y; if (C1D4.Y > C1D3.Y) { YTH1 = C1D4.Y; }
            double YTH2 = C2D3.Y; if (C2D4.Y > C2D3.Y) { YTH2 = C2D4.Y; }
            double YM1 = YTH1;
            if (YTH1 < YTH2)
            {
                YG1 += YTH2 - YTH1;
                YM1 = YTH2;
            }
            else if (YTH2 < YTH1)
            {
                YG2 += YTH1 - YTH2;
            }
            XiangL XL1 = new XiangL(C1_XLX, new XiangL(0, 0, -1));
            XiangL XL2 = new XiangL(C2_XLX, new XiangL(0, 0, -1));
            Dian YL1 = new ZhiX(C1D1, C1D2).ZhongD(); Dian YR1 = new ZhiX(C1D3, C1D4).ZhongD();
            Dian YL2 = new ZhiX(C2D1, C2D2).ZhongD(); Dian YR2 = new ZhiX(C2D3, C2D4).ZhongD();
            double XM1 = C1D1.Juli(C1D2); double XM2 = C2D1.Juli(C2D2);
            double ZM1 = YL1.Juli(YR1); double ZM2 = YL2.Juli(YR2);
            double W1 = (C1D3.Juli(C1D4) - XM1) / 2;
            SupportJD(YL1, C1_XLX, XL1, XM1, ZM1, W1, new Dian(0, YG1, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref C1D1, ref C1D2, ref C1D3, ref C1D4);
            SupportJD(YL2, C2_XLX, XL2, XM2, ZM2, W1, new Dian(0, YG2, 0), new XiangL(1, 0, 0), new XiangL(0, 0, 1), ref C2D1, ref C2D2, ref C2D3, ref C2D4);
            if (YG2 < YG1)
            {
                ModifyOutD(ref C1D1, ref C1D2, ref C1D3, ref C1D4, ZM1, C1_XLX, XL1, ref C2D1, ref C2D2, ref C2D3, ref C2D4, C2_XLX, XL2, D_PZ, W1);
            }
            else if (YG2 > YG1)
            {
                ModifyOutD(ref C2D1, ref C2D2, ref C2D3, ref C2D4, ZM2, C2_XLX, XL2, ref C1D1, ref C1D2, ref C1D3, ref C1D4, C1_XLX, XL1, D_PZ, W1);
            }
            //转换坐标回来
            ZuoBX C1_ZBX1 = new ZuoBX(new Dian(0, Zero_Y, 0), new XiangL(1, 0, 0), new XiangL(0, -1, 0));
            // Directions are not converted back; only the eight corners return to the caller.
            C1D1 = DianZhuanH.ToZBX(C1D1, C1_ZBX1);
            C1D2 = DianZhuanH.ToZBX(C1D2, C1_ZBX1);
            C1D3 = DianZhuanH.ToZBX(C1D3, C1_ZBX1);
            C1D4 = DianZhuanH.ToZBX(C1D4, C1_ZBX1);
            C2D1 = DianZhuanH.ToZBX(C2D1, C1_ZBX1);
            C2D2 = DianZhuanH.ToZBX(C2D2, C1_ZBX1);
            C2D3 = DianZhuanH.ToZBX(C2D3, C1_ZBX1);
            C2D4 = DianZhuanH.ToZBX(C2D4, C1_ZBX1);
            SheZhiZuoBX.GuiHuanMoxingZBX(CurrentZBX);
        }
        /// <summary>
        /// Main plate between two plate ends: D1 and D2 lead the outline, followed by D4 and D3, in
        /// the order D1, D2, [ND5], D4, D3, [ND6]. The plate is created on part ZID, a copy 2*cutJX
        /// thicker cuts ZID and is deleted, and the plate ID is returned, or 0 when creation gave
        /// no positive ID.
        /// </summary>
        private int CreateJXPlate(Dian D1, Dian D2, Dian D3, Dian D4, Ban_ShuXing B1, double JD1, double JD2, int Type ,int ZID, double cutJX)
        {
            XiangL XLX = new XiangL(D1, D3);
            XiangL XLY = new XiangL(D2, D4);
            XiangL XLX1 = new XiangL(D3, D1);
            XiangL XLY1 = new XiangL(D4, D2);
            Dian ND1 = D1; Dian ND2 = D2;
            Dian ND5 = null; Dian ND3 = D4; Dian ND4 = D3; Dian ND6 = null;
            MDian MD = new MDian();
            MD.Add2(ND1, ND2);
            // Type 0: the edge directions from D1 toward D3 and back are turned by ±JD1 and meet
            // at ND6; likewise ±JD2 for D2 and D4 meet at ND5. With a zero angle the two
            // directions are parallel and no point is added, leaving a straight edge.
            if (Type == 0)
            {
                XLX = RotateXL(XLX, JD1);
                XLX1 = RotateXL(XLX1, -JD1);
                if (!XLX.PX(XLX1, 1))
                {
                    ND6 = D1.JDPlane(XLX, D3, XLX1, new XiangL(0, 0, 1));
                }
                XLY = RotateXL(XLY, -JD2);
                XLY1 = RotateXL(XLY1, JD2);
                if (!XLY.PX(XLY1, 1))
                {
                    ND5 = D2.JDPlane(XLY, D4, XLY1, new XiangL(0, 0, 1));
                }
            }
            else if (Type == 1)
            {
                // Type 1: the extra points come from the part instead, found along +Y from the
                // lower of D1 and D2 (start side) and from the higher of D3 and D4 (end side). The
                // second assignment may replace the first.
                if (D1.Y < D2.Y)
                {
                    ND6 = D1.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                }
                else
                {
                    ND5 = D2.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                }
                if (D3.Y > D4.Y)
                {
                    ND6 = D3.JDPart_End(new XiangL(0, 1, 0), ZID);
                }
                else
                {
                    ND5 = D4.JDPart_End(new XiangL(0, 1, 0), ZID);
                }
            }
            if (ND5 != null) MD.Add1(ND5);
            MD.Add2(ND3, ND4);
            if (ND6 != null) MD.Add1(ND6);
            // The cutting body shares the outline, is thicker by cutJX on each face, and is
            // deleted after cutting ZID.
            int YL1 = CJID.DuoBX_Ban(MD, B1, WeiZhi.ShenDWZ.根据具体部件, ZID);
            Ban_ShuXing cutB = new Ban_ShuXing() { T = B1.T + cutJX * 2 };
            int cutID = CJID.DuoBX_Ban(MD, cutB , WeiZhi.ShenDWZ.根据具体部件);
            CJID.PartCutPart(cutID,ZID);Caozuo.DelID(cutID);
            if (YL1 > 0)
            {
                return YL1;
            }
            return 0;
        }
        /// <summary>
        /// Variant used when both members are on the same X side. The outline is D1, D2, ND6, ND9,
        /// ND10, ND11, ND5, where the extra points are intersections with part ZID along +Y or
        /// along a member direction (C1XLX or C2XLX). Cutting and the return value are as in the
        /// overload above.
        /// </summary>
        private int CreateJXPlate(Dian D1, Dian D2, XiangL C1XLX, Dian D3, Dian D4,XiangL C2XLX, Ban_ShuXing B1,  int ZID, double cutJX)
        {
            XiangL XLX = new XiangL(D1, D3);
            XiangL XLY = new XiangL(D2, D4);
            XiangL XLX1 = new XiangL(D3, D1);
            XiangL XLY1 = new XiangL(D4, D2);
            Dian ND1 = D1; Dian ND2 = D2;
            Dian ND5 = null; Dian ND6 = null; Dian ND9 = null; Dian ND10 = null; Dian ND11 = null;
            MDian MD = new MDian();
            MD.Add2(ND1, ND2);
            // D2 right of D1: if D2 is also right of D4, D3 is projected along C2XLX onto the
            // part; otherwise D1 is projected along C1XLX. The left-hand case mirrors this with D1
            // against D3.
            if (D2.X>D1.X)
            {
                if (D2.X>D4.X)
                {
                    ND6 = D2.JDPart_Sta(new XiangL(0,1,0),ZID);ND9 = D4;ND10 = D3;ND11 = D3.JDPart_End(C2XLX,ZID);
                    ND5 = ND11.JDPart_End(new XiangL(0, 1, 0), ZID);
                }
                else
                {
                    ND6 = D4.JDPart_End(new XiangL(0,1,0),ZID);ND9 = D4;ND10 = D3;ND5 = D1.JDPart_End(C1XLX,ZID);
                    ND11 = ND5.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                }
            }
            else
            {
                if (D1.X>D3.X)
                {
                    ND5 = D1.JDPart_Sta(new XiangL(0,1,0),ZID);ND11 = D3;ND10 = D4;ND9 = D4.JDPart_End(C2XLX,ZID);
                    ND6 = ND9.JDPart_End(new XiangL(0, 1, 0), ZID);
                }
                else
                {
                    ND5 = D3.JDPart_End(new XiangL(0,1,0),ZID);ND11 = D3;ND10 = D4;ND6 = D2.JDPart_End(C1XLX,ZID);
                    ND9 = ND6.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                }
            }
            MD.Add1(ND6);
            MD.Add2(ND9,ND10);
            MD.Add1(ND11);
            MD.Add1(ND5);
            int YL1 = CJID.DuoBX_Ban(MD, B1, WeiZhi.ShenDWZ.根据具体部件, ZID);
            Ban_ShuXing cutB = new Ban_ShuXing() { T = B1.T + cutJX * 2 };
            int cutID = CJID.DuoBX_Ban(MD, cutB , WeiZhi.ShenDWZ.根据具体部件);
            CJID.PartCutPart(cutID,ZID);Caozuo.DelID(cutID);
            if (YL1 > 0)
            {
                return YL1;
            }
            return 0;
        }
        /// <summary>
        /// Six-corner version: the C1 and C2 pairs start the outline and the C3 pair closes it
        /// (ND5, C3D2, C3D1, ND8). Type 0 and Type 1 work as in the four-corner overload, and
        /// cutting and the return value are the same.
        /// </summary>
        private int CreateJXPlate(Dian C1D1, Dian C1D2, Dian C2D1, Dian C2D2, Dian C3D1,Dian C3D2,Ban_ShuXing B1, double JD1, double JD2, int Type, int ZID, double cutJX)
        {
            XiangL XLX = new XiangL(C1D1, C3D1);
            XiangL XLY = new XiangL(C2D2, C3D2);
            XiangL XLX1 = new XiangL(C3D1, C1D1);
            XiangL XLY1 = new XiangL(C3D2, C2D2);
            Dian ND1 = C1D1; Dian ND2 = C1D2; Dian ND3 = C2D1; Dian ND4 = C2D2; Dian ND5 = null; Dian ND6 = C3D2; Dian ND7 = C3D1; Dian ND8 = null;
            MDian MD = new MDian();
            MD.Add4(ND1, ND2, ND3, ND4);
            // JS = -1 when C3D1 is above Y = 0, which reverses the turn applied to JD1 and JD2;
            // zbx1 becomes false at the same time, which sends Type 1 to its second case.
            int JS = 1;
            bool zbx1 = true;
            if (C3D1.Y>0)
            {
                JS = -1;
                zbx1 = false;
            }
            if (Type == 0)
            {
                XLX = RotateXL(XLX, JD1 * JS);
                XLX1 = RotateXL(XLX1, -JD1 * JS);
                if (!XLX.PX(XLX1, 1))
                {
                    ND8 = C1D1.JDPlane(XLX, C3D1, XLX1, new XiangL(0, 0, 1));
                }
                XLY = RotateXL(XLY, -JD2 * JS);
                XLY1 = RotateXL(XLY1, JD2 * JS);
                if (!XLY.PX(XLY1, 1))
                {
                    ND5 = C2D2.JDPlane(XLY, C3D2, XLY1, new XiangL(0, 0, 1));
                }
            }
            else if (Type == 1)
            {
                // One extra point comes from a C3 corner at the part's end side along +Y. The
                // other comes from whichever of C1D1 and C2D2 lies further in X from C3D1, taken
                // at the part's start side.
                if (C3D1.Y>C3D2.Y&&zbx1)
                {
                    ND8 = C3D1.JDPart_End(new XiangL(0,1,0),ZID);
                    if (Math.Abs(C1D1.X-C3D1.X)>Math.Abs(C2D2.X-C3D1.X))
                    {
                        ND5 = C1D1.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                    }
                    else
                    {
                        ND5 = C2D2.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                    }
                }
                else
                {
                    ND5 = C3D2.JDPart_End(new XiangL(0, 1, 0), ZID);
                    if (Math.Abs(C1D1.X - C3D1.X) > Math.Abs(C2D2.X - C3D1.X))
                    {
                        ND8 = C1D1.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                    }
                    else
                    {
                        ND8 = C2D2.JDPart_Sta(new XiangL(0, 1, 0), ZID);
                    }
                }
            }
            if (ND5 != null) MD.Add1(ND5);
            MD.Add2(ND6, ND7);
            if (ND8 != null) MD.Add1(ND8);
            int YL1 = CJID.DuoBX_Ban(MD, B1, WeiZhi.ShenDWZ.根据具体部件, ZID);
            Ban_ShuXing cutB = new Ban_ShuXing() { T = B1.T + cutJX * 2 };
            int cutID = CJID.DuoBX_Ban(MD, cutB , WeiZhi.ShenDWZ.根据具体部件);
            CJID.PartCutPart(cutID,ZID);Caozuo.DelID(cutID);
            if (YL1 > 0)
            {
                return YL1;
            }
            return 0;
        }
    }
}
