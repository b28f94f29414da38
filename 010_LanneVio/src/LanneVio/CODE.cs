using System.Windows.Forms;
using System.Xml.Serialization;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Point = Tekla.Structures.Geometry3d.Point;
using Vector = Tekla.Structures.Geometry3d.Vector;

namespace LanneVio
{
    /// <summary>
    /// Each public field is filled by the plugin framework from the attribute named in its
    /// StructuresField tag. The tag string, not the field name, has to match the dialog and any
    /// saved attribute files, so renaming a tag stops older saved values from loading into that
    /// field.
    /// </summary>
    public class ZLS005Data
    {
		#region Fields
		
				        [StructuresField("B1_T")]
		        public double B1_T; //[B] 立柱翼缘板厚度
		
				        [StructuresField("B1_PP")]
		        public string B1_PP; //[材质] 立柱翼缘板名称
		
				        /// <summary>
				        /// The section type is an integer code from 0 to 5, as the list shows. The
				        /// bracketed words after the list name the dimensions that type is given
				        /// by. No other value has a listed meaning.
				        /// </summary>
				        [StructuresField("B1_PS")]
		        public int B1_PS; //[截面] 立柱翼缘板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[厚度]
		
				        [StructuresField("B1_AP")]
		        public string B1_AP; //[材质] 立柱腹板名称
		
				        [StructuresField("B1_AS")]
		        public int B1_AS; //[截面] 立柱腹板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,高度]
		
				        [StructuresField("B1_M")]
		        public string B1_M; //[B] 立柱混凝土标号
		
				        [StructuresField("B1_Name")]
		        public string B1_Name; //[名字] 立柱名字
		
				        [StructuresField("DaoJ1_DM")]
		        public double DaoJ1_DM; //[控制] 导角半径①
		
				        /// <summary>
				        /// Switches and selectors in this class are ints, not bools. Changing a
				        /// field's type changes how the stored attribute is read back into it, so
				        /// the type has to stay as it is.
				        /// </summary>
				        [StructuresField("DaoJ1_LX")]
		        public int DaoJ1_LX; //[B] 导角控制开关①
		
				        [StructuresField("D1")]
		        public double D1; //[尺寸] 立柱翼缘板开孔起始位置
		
				        [StructuresField("D2")]
		        public double D2; //[尺寸] 立柱翼缘板开孔间距
		
				        [StructuresField("XL1")]
		        public int XL1; //[焊接] 立柱翼缘板外侧焊接开关
		
				        [StructuresField("XL2")]
		        public int XL2; //[焊接] 立柱腹板外侧焊接开关
		
				        [StructuresField("B5_T")]
		        public double B5_T; //[B] 左侧连接板厚
		
				        [StructuresField("B5_PP")]
		        public string B5_PP; //[材质] 左侧连接板名称
		
				        [StructuresField("B5_PS")]
		        public int B5_PS; //[截面] 左侧连接板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[厚度]
		
				        [StructuresField("B5_AP")]
		        public string B5_AP; //[材质] 左侧连接板加劲肋名称
		
				        [StructuresField("B5_AS")]
		        public int B5_AS; //[截面] 左侧连接板加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B5_M")]
		        public string B5_M; //[B] 左侧连接板混凝土标号
		
				        [StructuresField("B5_Name")]
		        public string B5_Name; //[名字] 左侧连接板名字
		
				        [StructuresField("XL8")]
		        public int XL8; //[尺寸] 左侧牛腿底板类型选择
		
				        [StructuresField("B2_T")]
		        public double B2_T; //[B] 右侧连接板厚
		
				        [StructuresField("B2_PP")]
		        public string B2_PP; //[材质] 右侧连接板名称
		
				        [StructuresField("B2_PS")]
		        public int B2_PS; //[截面] 右侧连接板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[厚度]
		
				        [StructuresField("B2_AP")]
		        public string B2_AP; //[材质] 右侧连接板加劲肋名称
		
				        [StructuresField("B2_AS")]
		        public int B2_AS; //[截面] 右侧连接板加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B2_M")]
		        public string B2_M; //[B] 右侧连接板混凝土标号
		
				        [StructuresField("B2_Name")]
		        public string B2_Name; //[名字] 右侧连接板名字
		
				        [StructuresField("D3")]
		        public double D3; //[尺寸] 左侧牛腿长度
		
				        [StructuresField("D4")]
		        public double D4; //[尺寸] 左侧牛腿最边侧最外点距立柱中心偏移
		
				        [StructuresField("DaoJ2_DM")]
		        public double DaoJ2_DM; //[控制] 导角半径②
		
				        [StructuresField("DaoJ2_LX")]
		        public int DaoJ2_LX; //[B] 导角控制开关②
		
				        [StructuresField("D14")]
		        public double D14; //[尺寸] 右侧牛腿长度
		
				        [StructuresField("LuoS1_BZ")]
		        public string LuoS1_BZ; //[B] 螺栓标准①
		
				        [StructuresField("LuoS1_D1")]
		        public double LuoS1_D1; //[螺栓] 螺栓直径①
		
				        [StructuresField("LuoS1_Cut")]
		        public double LuoS1_Cut; //[螺栓] 螺栓露头长度①
		
				        [StructuresField("LuoS1_JX")]
		        public double LuoS1_JX; //[螺栓] 螺栓倒角大小①
		
				        [StructuresField("LuoS1_CKX")]
		        public double LuoS1_CKX; //[B] 沉孔x方向大小①
		
				        [StructuresField("LuoS1_CKY")]
		        public double LuoS1_CKY; //[B] 沉孔y方向大小①
		
				        [StructuresField("LuoS1_H1")]
		        public int LuoS1_H1; //[螺栓] 螺栓类型①
		
				        [StructuresField("LuoS1_H2")]
		        public int LuoS1_H2; //[螺栓] 预留孔类型①
		
				        [StructuresField("LuoS1_H3")]
		        public int LuoS1_H3; //[螺栓] 预留孔选项①
		
				        [StructuresField("LuoS1_K")]
		        public int LuoS1_K; //[螺栓] 螺栓选项①
		
				        [StructuresField("LuoS1_HoleType")]
		        public int LuoS1_HoleType; //[螺栓] 螺栓孔径类型①
		
				        [StructuresField("LuoS1_LongType")]
		        public int LuoS1_LongType; //[螺栓] 螺栓孔类型①
		
				        [StructuresField("LuoS1_S")]
		        public double LuoS1_S; //[螺栓] 承压力②
		
				        [StructuresField("LuoS1_X")]
		        public double LuoS1_X; //[螺栓] 螺栓X偏移②
		
				        [StructuresField("LuoS1_Z")]
		        public double LuoS1_Z; //[螺栓] 螺栓Z偏移②
		
				        [StructuresField("LuoS1_DW")]
		        public double LuoS1_DW; //[螺栓] 垫片厚度②
		
				        [StructuresField("LuoS1_Y")]
		        public double LuoS1_Y; //[螺栓] 螺栓Y偏移②
		
				        [StructuresField("LuoS1_SLY")]
		        public int LuoS1_SLY; //[螺栓] 螺栓竖向排数①
		
				        /// <summary>
				        /// The spacing is held as text, while the row count beside it is an int.
				        /// Nothing in this class checks that the number of spacings agrees with the
				        /// number of rows.
				        /// </summary>
				        [StructuresField("LuoS1_JJY")]
		        public string LuoS1_JJY; //[螺栓] 螺栓竖向间距①
		
				        [StructuresField("LuoS1_SLX")]
		        public int LuoS1_SLX; //[螺栓] 螺栓横向排数①
		
				        [StructuresField("LuoS1_JJX")]
		        public string LuoS1_JJX; //[螺栓] 螺栓横向间距①
		
				        /// <summary>
				        /// This is kept as free text like the spacing fields, so its content is not
				        /// checked here.
				        /// </summary>
				        [StructuresField("LuoS1_Del")]
		        public string LuoS1_Del; //[螺栓] 螺栓设置删除①
		
				        [StructuresField("XL3")]
		        public int XL3; //[焊接] 左侧牛腿焊接开关
		
				        [StructuresField("XL9")]
		        public int XL9; //[尺寸] 左侧牛腿底板类型选择
		
				        [StructuresField("B6_T")]
		        public double B6_T; //[B] 左侧牛腿腹板厚度
		
				        [StructuresField("B6_PP")]
		        public string B6_PP; //[材质] 左侧牛腿腹板名称
		
				        [StructuresField("B6_PS")]
		        public int B6_PS; //[截面] 左侧牛腿腹板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[厚度]
		
				        [StructuresField("B6_AP")]
		        public string B6_AP; //[材质] 左侧牛腿加劲肋名称
		
				        [StructuresField("B6_AS")]
		        public int B6_AS; //[截面] 左侧牛腿加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B6_M")]
		        public string B6_M; //[B] 左侧牛腿腹板混凝土标号
		
				        [StructuresField("B6_Name")]
		        public string B6_Name; //[名字] 左侧牛腿腹板构件名称
		
				        [StructuresField("XL11")]
		        public int XL11; //[尺寸] 左侧牛腿腹板横截面类型
		
				        [StructuresField("B4_T")]
		        public double B4_T; //[控制] 立柱加劲肋厚
		
				        [StructuresField("B4_B")]
		        public double B4_B; //[控制] 立柱加劲肋宽
		
				        [StructuresField("B4_PP")]
		        public string B4_PP; //[材质] 立柱加劲肋名称
		
				        [StructuresField("B4_PS")]
		        public int B4_PS; //[截面] 立柱加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B4_AP")]
		        public string B4_AP; //[材质] 立柱连接板加劲肋名称
		
				        [StructuresField("B4_AS")]
		        public int B4_AS; //[截面] 立柱连接板加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B4_M")]
		        public string B4_M; //[B] 立柱加劲肋混凝土标号
		
				        [StructuresField("B4_Name")]
		        public string B4_Name; //[名字] 立柱加劲肋名字
		
				        [StructuresField("XL5")]
		        public int XL5; //[垫片] 立柱腹板内侧垫片
		
				        [StructuresField("D9")]
		        public double D9; //[尺寸] 立柱加劲肋类型
		
				        [StructuresField("D10")]
		        public double D10; //[尺寸] 立柱连接板加劲肋位于左牛腿的侧翼类型
		
				        [StructuresField("D11")]
		        public double D11; //[尺寸] 立柱连接板加劲肋位于立柱的侧翼类型
		
				        [StructuresField("D12")]
		        public double D12; //[尺寸] 立柱连接板加劲肋位于右牛腿的侧翼类型
		
				        [StructuresField("D13")]
		        public double D13; //[尺寸] 加劲肋长度
		
				        [StructuresField("XL10")]
		        public int XL10; //[尺寸] 右侧牛腿底板类型选择
		
				        [StructuresField("B7_T")]
		        public double B7_T; //[B] 右侧牛腿腹板厚
		
				        [StructuresField("B7_PP")]
		        public string B7_PP; //[材质] 右侧牛腿焊接翼缘板名称
		
				        [StructuresField("B7_PS")]
		        public int B7_PS; //[截面] 右侧牛腿腹板截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[厚度]
		
				        [StructuresField("B7_AP")]
		        public string B7_AP; //[材质] 右侧牛腿加劲肋名称
		
				        [StructuresField("B7_AS")]
		        public int B7_AS; //[截面] 右侧牛腿加劲肋截面类型,0 H构件 1 H构件特殊 2 宽法兰构件特殊 3 四角方管 4 四角方管特殊 5 不规则多边形[宽度,厚度]
		
				        [StructuresField("B7_M")]
		        public string B7_M; //[B] 右侧牛腿腹板混凝土标号
		
				        [StructuresField("B7_Name")]
		        public string B7_Name; //[名字] 右侧牛腿腹板名字
		#endregion
	}
}
