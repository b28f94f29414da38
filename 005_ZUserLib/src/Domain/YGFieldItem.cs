/*
 * Holds one user-defined plugin parameter and turns it into C# source text for three places in
 * generated plugin code. CodeString1 emits data fields bound by key through
 * Tekla.Structures.Plugins.StructuresField. CodeString2 emits the matching member on the class
 * whose code CodeString3 fills. CodeString3 emits statements that copy each value from `_data` and
 * fall back to defaults taken from DefValue. Type picks the shape: 1 to 3 are single scalars, 4 to
 * 14 expand into fixed groups of suffixed fields, and 0 is handled by CodeString2 alone. The three
 * outputs only compile together while the suffixes, member names and DefValue positions agree
 * across the methods.
 */
namespace Z.UserLib.Domain
{
	using System;
	using System.ComponentModel;
	using System.Text;

	/// <summary>
	/// Marked Serializable, so runtime serializers that honour the attribute can persist it. The
	/// System.ComponentModel attributes shape how a property grid shows it. Only Desc, DefValue,
	/// Name and Type feed the three generator methods. Each call reads the current property values
	/// and keeps no cached state, so editing an item and calling again yields new text.
	/// </summary>
	[Serializable]
	[Description("自定义字段")]
	[DefaultProperty("Name")]
	public class YGFieldItem
	{
		/// <summary>
		/// Desc is placed in three spots: the summary that CodeString1 emits for types 1 to 3,
		/// every summary from CodeString2, and the leading // line from CodeString3. For the
		/// grouped types 4 to 14, CodeString1 builds its summaries from Name instead. A null Desc
		/// concatenates as empty text, so the emitted comment line is blank rather than failing.
		/// </summary>
		[Category("字段设置")]
		[Description("字段描述信息")]
		[DisplayName("字段描述")]
		public string Desc { get; set; }
		/// <summary>
		/// Carries the defaults pasted into generated code. For types 1 and 2 it is a bare literal,
		/// and for type 3 it goes between quotes. For types 4 to 14 it is a '|'-separated list
		/// whose positions each CodeString3 branch reads by fixed index. For type 0, CodeString2
		/// uses it as a type name. Numeric pieces are inserted as written, so they must already be
		/// valid C# literals such as 12.5 or 3.
		/// </summary>
		[Category("字段设置")]
		[Description("字段默认值")]
		[DisplayName("默认值")]
		public string DefValue { get; set; }
		public string ModuleFileName { get; set; }

		/// <summary>
		/// Used verbatim as a C# identifier, as the StructuresField key and as the prefix of every
		/// grouped field, so it must be a valid identifier. With Name "Plate" and Type 4,
		/// CodeString1 declares Plate_T, Plate_PP, Plate_PS, Plate_AP, Plate_AS, Plate_M and
		/// Plate_Name. Two items whose generated names coincide yield duplicate member
		/// declarations, for example Name "Plate_T" of type 1 beside "Plate" of type 4.
		/// </summary>
		[Category("字段设置")]
		[Description("字段名称")]
		[DisplayName("字段名称")]
		public string Name { get; set; } = "Value";
		/// <summary>
		/// Selects the output shape in all three generators: 0 only in CodeString2, 1 to 3 as
		/// single scalars, and 4 to 14 as composite groups. Values outside 0 to 14 make CodeString2
		/// and CodeString3 return null. CodeString1 returns null below 1 and an empty string above
		/// 14. The default of 1 produces a double.
		/// </summary>
		[Category("字段设置")]
		[Description("字段类型（1=double,2=int,3=string）")]
		[DisplayName("字段类型")]
		public int Type { get; set; } = 1;
		/// <summary>
		/// Leaves Name as "Value" and Type as 1 from their initializers, with Desc, DefValue and
		/// ModuleFileName null until set. If CodeString3 runs on a grouped Type while DefValue is
		/// still null, it throws at the Split call.
		/// </summary>
		public YGFieldItem() { }
		/// <summary>
		/// Overwrites both initializer defaults, so passing a null name replaces "Value" with null
		/// and ToString then returns "[null]". ModuleFileName is not set here. The value argument
		/// goes straight into DefValue, so for grouped types it must already be the '|'-joined list
		/// that CodeString3 expects.
		/// </summary>
		public YGFieldItem(int type, String name, String value, String desc)
		{
			this.Type = type;
			this.Name = name;
			this.DefValue = value;
			this.Desc = desc;
		}

		/// <summary>
		/// Name "Width" gives "[Width]". A null or empty Name gives "[null]", which is the same
		/// text a Name spelled "null" would produce.
		/// </summary>
		public override string ToString()
		{
			if (!string.IsNullOrEmpty(this.Name))
				return "[" + this.Name + "]";
			else
				return "[null]";
		}

		/// <summary>
		/// Returns attributed public fields, each preceded by a three-line XML summary and indented
		/// eight spaces to sit at class-member level. Types 1 to 3 give one field, and types 4 to
		/// 14 give a fixed group of fields named Name plus a suffix. Types 0 and below return null,
		/// while types above 14 fall through the switch and return an empty string. CodeString3
		/// reads these suffixes through _data, so adding or renaming one needs the matching change
		/// there.
		/// </summary>
		public string CodeString1()
		{
			StringBuilder sb = new StringBuilder();
			// Type below 4 covers 0 and negatives as well as 1 to 3. Those extra values reach the
			// final else and return null, which discards the three summary lines already appended.
			if (Type < 4)
			{
				sb.Append("        /// <summary>" + Environment.NewLine);
				sb.Append("        /// " + this.Desc + Environment.NewLine);
				sb.Append("        /// </summary>" + Environment.NewLine);
				// The attribute key is the same string as the field name. For Name "Len", Type 1
				// and Desc "length", the output is the summary holding "length", then
				// [Tekla.Structures.Plugins.StructuresField("Len")], then public double Len;.
				// CodeString3 later reads this field as _data.Len.
				sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"\")]" + Environment.NewLine);
				// 1, 2 and 3 map to double, int and string. This matches how CodeString3 treats
				// DefValue: unquoted for 1 and 2, quoted for 3.
				if (this.Type == 1)
					sb.Append("        public double " + this.Name + ";" + Environment.NewLine);
				else if(this.Type==2)
					sb.Append("        public int " + this.Name + ";" + Environment.NewLine);
				else if (this.Type == 3)
					sb.Append("        public string " + this.Name + ";" + Environment.NewLine);
				else
					return null;
			}
			else {
				// There is no default case, so any Type above 14 appends nothing and the method
				// returns an empty string rather than null. Callers that only check for null will
				// paste nothing for such an item.
				switch (Type) {
				// Seven fields: _T double, _PP string, _PS int, _AP string, _AS int, _M string and
				// _Name string. CodeString3 type 4 copies the same seven, in this order, into a
				// Ban_ShuXing, reading DefValue positions 0 to 6.
				case 4:
					sb.Append("        /// <summary>" + Environment.NewLine);
					// For grouped types the summary text is Name joined with a fixed label; Desc
					// is not used anywhere in this switch.
					sb.Append("        /// " + this.Name + "板厚" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					// The double _T field comes first. Changing its C# type also means changing
					// the unquoted literal at DefValue position 0 that CodeString3 assigns to T.
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_T\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_T;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_PP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PS\")]" + Environment.NewLine);
					// _PS and _AS are int, matching CodeString3, which pastes DefValue positions 2
					// and 4 unquoted.
					sb.Append("        public int " + this.Name + "_PS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_AP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_AS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "材质" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_M\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_M;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "名称" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Name\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_Name;" + Environment.NewLine);
					break;
				// Case 5 is case 4 with double fields _B and _H inserted after _T, nine fields in
				// all. Declaration order here differs from DefValue order: CodeString3 takes B and
				// H from positions 7 and 8, after the seven shared values.
				case 5:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "板厚" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_T\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_T;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "板宽" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_B\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_B;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "板高" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_H;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_PP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_PS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_AP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_AS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "材质" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_M\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_M;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "名称" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Name\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_Name;" + Environment.NewLine);
					break;
				// Case 6 matches case 5 without _H, giving eight fields. CodeString3 reads B from
				// DefValue position 7.
				case 6:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "板厚" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_T\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_T;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "板宽" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_B\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_B;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_PP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_PS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_AP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_AS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "材质" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_M\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_M;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "名称" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Name\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_Name;" + Environment.NewLine);
					break;
				// Case 7 replaces the plate thickness with the string _JM and keeps the same six
				// numbering, material and name fields as case 4. CodeString3 fills an XG_ShuXing
				// from DefValue positions 0 to 6, quoting position 0.
				case 7:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "截面型材" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JM\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JM;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_PP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_PS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_PS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件前缀" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AP\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_AP;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "构件开始编号" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_AS\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_AS;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "材质" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_M\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_M;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "名称" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Name\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_Name;" + Environment.NewLine);
					break;
				// Case 8 declares 21 fields in the order CodeString3 reads them from DefValue
				// positions 0 to 20: _BZ, _D1, _Cut, _JX, _CKX, _CKY, _H1, _H2, _H3, _K,
				// _HoleType, _LongType, _S, _X, _Z, _Y, _SLY, _JJY, _SLX, _JJX and _Del. The
				// spacing fields _JJY and _JJX and the field _Del are strings, while the counts
				// _SLY and _SLX are int.
				case 8:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "螺栓标准" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_BZ\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_BZ;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "螺栓直径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D1\")]" + Environment.NewLine);
					// _D1 through _CKY are doubles, so positions 1 to 5 of a type 8 or type 9
					// DefValue must be numeric literals.
					sb.Append("        public double " + this.Name + "_D1;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "切割长度" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Cut\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Cut;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "容许误差" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JX\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_JX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_CKX\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_CKX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_CKY\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_CKY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					// _H1, _H2 and _H3 are int fields. CodeString3 pastes their defaults from
					// positions 6, 7 and 8 unquoted, so those segments must be integer literals.
					sb.Append("        /// " + this.Name + "零件1是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H1\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H1;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件2是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H2\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H2;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件3是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H3\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H3;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "创建螺栓孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_K\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_K;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "孔类型" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_HoleType\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_HoleType;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "槽" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					// The C# field and key use _LongType, while the member CodeString3 fills from
					// it is 槽. In case 8 both correspond to DefValue position 11.
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_LongType\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_LongType;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "上边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_S\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_S;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "下边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_X\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_X;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "左边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Z\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Z;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "右边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Y\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Y;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					// Within case 8 the Y count and spacing come before the X pair, and
					// CodeString3 follows the same order at positions 16 to 19. Case 12 lists X
					// before Y, so DefValue strings cannot be swapped between the two types.
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLY\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJY\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLX\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJX\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "排除螺栓" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Del\")]" + Environment.NewLine);
					// _Del closes case 8 and maps to the last DefValue position, 20, which
					// CodeString3 quotes.
					sb.Append("        public string " + this.Name + "_Del;" + Environment.NewLine);
					break;
				// Case 9 repeats the first twelve fields of case 8, through _LongType, then adds
				// _D2 and _SL, fourteen fields in all. Their order here decides nothing in
				// DefValue; CodeString3 fixes the positions it reads.
				case 9:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "螺栓标准" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_BZ\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_BZ;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "螺栓直径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D1\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_D1;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "切割长度" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Cut\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Cut;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "容许误差" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JX\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_JX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_CKX\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_CKX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_CKY\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_CKY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件1是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H1\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H1;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件2是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H2\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H2;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "零件3是否有长孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_H3\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_H3;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "创建螺栓孔" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_K\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_K;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "孔类型" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_HoleType\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_HoleType;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "槽" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_LongType\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_LongType;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "定位圆直径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D2\")]" + Environment.NewLine);
					// _D2 is double and _SL is int. Their defaults are pasted unquoted, so
					// DefValue positions 12 and 13 must be numeric literals.
					sb.Append("        public double " + this.Name + "_D2;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SL\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SL;" + Environment.NewLine);
					break;
				// Case 10 has just a double _DM and an int _LX. CodeString3 copies _DM into both
				// DX and DY of a DaoJ, so one stored value drives both.
				case 10:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "倒角尺寸" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_DM\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_DM;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "倒角类型" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_LX\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_LX;" + Environment.NewLine);
					break;
				// Case 11 pairs an int count _SL with a string _JJ. CodeString3 fills an
				// IntStringBox from DefValue positions 0 and 1, quoting the second.
				case 11:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SL\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SL;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJ\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJ;" + Environment.NewLine);
					break;
				// Case 12 orders its ten fields D, SLX, JJX, SLY, JJY, Z, Y, S, X, Del, with X
				// before Y and _Z and _Y before _S and _X, unlike case 8. CodeString3 reads
				// DefValue positions 0 to 9 in this same order.
				case 12:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "孔径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_D;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLX\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJX\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLY\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJY\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "左边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Z\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Z;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "右边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Y\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Y;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "上边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_S\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_S;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "下边距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_X\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_X;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "排除螺栓" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Del\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_Del;" + Environment.NewLine);
					break;
				// Case 13 declares _D, _SL and _DW, with _DW a double here. CodeString3 reads them
				// from DefValue positions 0 to 2.
				case 13:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "孔径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_D;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SL\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SL;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "螺栓定位圆直径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_DW\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_DW;" + Environment.NewLine);
					break;
				// Case 14 reuses the suffix _DW but as an int. Because every name starts with the
				// item's Name, the differing types only clash if two items share a Name.
				// CodeString3 reads the eight defaults from positions 0 to 7.
				case 14:
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "栓钉直径" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_D\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_D;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "栓钉长度" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_L\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_L;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLX\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "X方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJX\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJX;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向数量" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_SLY\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_SLY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "Y方向间距" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_JJY\")]" + Environment.NewLine);
					sb.Append("        public string " + this.Name + "_JJY;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "第一排栓钉到起点的距离" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_Z\")]" + Environment.NewLine);
					sb.Append("        public double " + this.Name + "_Z;" + Environment.NewLine);
					sb.Append("        /// <summary>" + Environment.NewLine);
					sb.Append("        /// " + this.Name + "工地或工厂" + Environment.NewLine);
					sb.Append("        /// </summary>" + Environment.NewLine);
					sb.Append("        [Tekla.Structures.Plugins.StructuresField(\""+this.Name+"_DW\")]" + Environment.NewLine);
					sb.Append("        public int " + this.Name + "_DW;" + Environment.NewLine);
					break;
				}		
			}
			// Reached by types 1 to 3 and by every switch outcome; for types above 14, sb is still
			// empty here.
			return sb.ToString();
		}
		/// <summary>
		/// Returns one member declaration, after a summary built from Desc. Types 1 to 3 become
		/// auto-properties of the scalar type, and types 4 to 14 become auto-properties of the
		/// composite types that CodeString3 constructs. Type 0 becomes a private field. Any other
		/// Type returns null, dropping the summary already appended.
		/// </summary>
		public string CodeString2()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("        /// <summary>" + Environment.NewLine);
			sb.Append("        /// " + this.Desc + Environment.NewLine);
			sb.Append("        /// </summary>" + Environment.NewLine);
			switch (this.Type){
			// For type 0, DefValue holds a type name inside RaldaRa.Plugins.Models.ShuXings
			// rather than a value, and it is pasted as an identifier. CodeString1 and CodeString3
			// return null for type 0, so this field is the only output such an item produces.
			case 0:
				sb.Append("        private RaldaRa.Plugins.Models.ShuXings." + this.DefValue + " " + this.Name + ";"+Environment.NewLine);
				break;
			// For types 1 to 3 the property has the same name as the CodeString1 field, so C#
			// requires the two outputs to go into different classes. CodeString3 then bridges them
			// by copying _data.Name into this.Name.
			case 1:
				sb.Append("        public double " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 2:
				sb.Append("        public int " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 3:
				sb.Append("        public string " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			
			// Types 4, 5 and 6 all declare Ban_ShuXing. They differ only in which members
			// CodeString3 fills: B and H for type 5, B alone for type 6, and neither for type 4.
			case 4:
				sb.Append("        public Ban_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 5:
				sb.Append("        public Ban_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 6:
				sb.Append("        public Ban_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			// XG_ShuXing is the class CodeString3 instantiates for type 7 and fills from the _JM
			// group.
			case 7:
				sb.Append("        public XG_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			// Types 8 and 9 declare different classes, although their CodeString1 groups share the
			// first twelve suffixes.
			case 8:
				sb.Append("        public ZenLLuoS_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 9:
				sb.Append("        public YuanXLuoS_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			// DaoJ, IntStringBox and the other composite names are written only as text, so they
			// must resolve as types wherever the generated code is compiled.
			case 10:
				sb.Append("        public DaoJ " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 11:
				sb.Append("        public IntStringBox " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 12:
				sb.Append("        public ZenLLuoSKong_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 13:
				sb.Append("        public YuanXLuoSKong_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			case 14:
				sb.Append("        public STUD_ShuXing " + this.Name + " { get; set;}" + Environment.NewLine);
				break;
			// Negative types and types above 14 return null here, while type 0 is handled above.
			default:
				return null;
			}
			return sb.ToString();
		}
		/// <summary>
		/// Returns the statements that fill the CodeString2 members from the data object, indented
		/// twelve spaces to sit inside a method body. Each value is first copied from _data, then
		/// replaced by its DefValue default when IsDefaultValue is true for it; both names must
		/// exist where the text is pasted. Type 0, negatives and types above 14 return null.
		/// Grouped types throw before returning if DefValue is null or has too few '|' segments.
		/// </summary>
		public string CodeString3()
		{
			StringBuilder sb = new StringBuilder();
			// Every branch starts with a // line holding Desc, including the null branches, whose
			// text is then discarded.
			sb.Append("            //" + this.Desc + Environment.NewLine);
			// Types 1 and 2 share one branch because DefValue goes in unquoted. For Name "Len" and
			// DefValue "100" this writes this.Len = _data.Len;, then if(IsDefaultValue(this.Len)),
			// then this.Len = 100;, so DefValue must be a literal of the field's type.
			if (Type == 1 || Type == 2)
			{
				sb.Append("            this." + this.Name + " = _data." + this.Name + ";" + Environment.NewLine);
				sb.Append("            if(IsDefaultValue(this." + this.Name + "))" + Environment.NewLine);
				sb.Append("               this." + this.Name + " = " + this.DefValue + ";" + Environment.NewLine);
			}
			else if (Type == 3)
			{
				// Type 3 copies DefValue's characters between quotes as they stand. DefValue abc
				// gives this.Name = "abc";, and a null DefValue gives an empty literal "".
				sb.Append("            this." + this.Name + " = _data." + this.Name + ";" + Environment.NewLine);
				sb.Append("            if(IsDefaultValue(this." + this.Name + "))" + Environment.NewLine);
				sb.Append("               this." + this.Name + " = \"" + this.DefValue + "\";" + Environment.NewLine);
			}
			else if (Type == 4)
			{
				
				// Split keeps empty segments, so "10||1|A|1|M|N" still yields seven entries with
				// an empty 零件前缀. Type 4 reads positions 0 to 6. A DefValue with fewer than seven
				// segments throws IndexOutOfRangeException, and extra segments are ignored.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				// The object is created before any member assignment, so the statements emitted
				// after it write into a live instance.
				sb.Append("            " + this.Name + " = new Ban_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".T = _data." + this.Name + "_T;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".T))"+Environment.NewLine);
				// Positions 0, 2 and 4 are pasted unquoted, while 1, 3, 5 and 6 go inside quotes.
				// Tracing "10|P|1|A|1|M|N" gives T = 10, 零件前缀 = "P", 零件开始编号 = 1, 构件前缀 = "A",
				// 构件开始编号 = 1, 材质 = "M" and 名称 = "N".
				sb.Append("               " + this.Name + ".T = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件前缀 = _data." + this.Name + "_PP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件前缀 = \"" + infos[1] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件开始编号 = _data." + this.Name + "_PS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件开始编号 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件前缀 = _data." + this.Name + "_AP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件前缀 = \"" + infos[3] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件开始编号 = _data." + this.Name + "_AS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件开始编号 = " + infos[4] + ";" + Environment.NewLine);
				// Each member follows the same three emitted lines: copy from the suffixed _data
				// field, test with IsDefaultValue, and assign the DefValue segment when the test
				// is true. A stored value that IsDefaultValue reports as default is therefore
				// replaced in the generated code.
				sb.Append("            " + this.Name + ".材质 = _data." + this.Name + "_M;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".材质))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".材质 = \"" + infos[5] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".名称 = _data." + this.Name + "_Name;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".名称))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".名称 = \"" + infos[6] + "\";" + Environment.NewLine);
			}
			else if (Type == 5)
			{
				// Type 5 needs nine segments: the seven of type 4 at positions 0 to 6, then B at 7
				// and H at 8. A seven-segment type 4 string reused for type 5 throws at infos[7].
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new Ban_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".T = _data." + this.Name + "_T;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".T))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".T = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件前缀 = _data." + this.Name + "_PP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件前缀 = \"" + infos[1] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件开始编号 = _data." + this.Name + "_PS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件开始编号 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件前缀 = _data." + this.Name + "_AP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件前缀 = \"" + infos[3] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件开始编号 = _data." + this.Name + "_AS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件开始编号 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".材质 = _data." + this.Name + "_M;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".材质))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".材质 = \"" + infos[5] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".名称 = _data." + this.Name + "_Name;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".名称))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".名称 = \"" + infos[6] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".B = _data." + this.Name + "_B;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".B))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".B = " + infos[7] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".H = _data." + this.Name + "_H;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".H))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".H = " + infos[8] + ";" + Environment.NewLine);	
			}
			else if (Type == 6)
			{
				// Type 6 needs eight segments, ending with B at position 7. It writes no H, so H
				// keeps whatever value the new Ban_ShuXing starts with.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new Ban_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".T = _data." + this.Name + "_T;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".T))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".T = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件前缀 = _data." + this.Name + "_PP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件前缀 = \"" + infos[1] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件开始编号 = _data." + this.Name + "_PS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件开始编号 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件前缀 = _data." + this.Name + "_AP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件前缀 = \"" + infos[3] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件开始编号 = _data." + this.Name + "_AS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件开始编号 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".材质 = _data." + this.Name + "_M;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".材质))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".材质 = \"" + infos[5] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".名称 = _data." + this.Name + "_Name;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".名称))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".名称 = \"" + infos[6] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".B = _data." + this.Name + "_B;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".B))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".B = " + infos[7] + ";" + Environment.NewLine);
			}
			else if (Type == 7)
			{
				// Type 7 needs seven segments. Position 0 is quoted because 截面型材 is filled from
				// the string _JM field, and the other six follow the type 4 layout.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new XG_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".截面型材 = _data." + this.Name + "_JM;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".截面型材))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".截面型材 = \"" + infos[0] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件前缀 = _data." + this.Name + "_PP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件前缀 = \"" + infos[1] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件开始编号 = _data." + this.Name + "_PS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件开始编号 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件前缀 = _data." + this.Name + "_AP;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件前缀))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件前缀 = \"" + infos[3] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".构件开始编号 = _data." + this.Name + "_AS;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".构件开始编号))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".构件开始编号 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".材质 = _data." + this.Name + "_M;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".材质))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".材质 = \"" + infos[5] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".名称 = _data." + this.Name + "_Name;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".名称))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".名称 = \"" + infos[6] + "\";" + Environment.NewLine);		
			}
			else if (Type == 8) {
				// Type 8 needs 21 segments, positions 0 to 20. Only 0, 17, 19 and 20 are quoted,
				// for 螺栓标准, the two spacing strings and 排除螺栓; every other position is pasted as a
				// number.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new ZenLLuoS_ShuXing();" + Environment.NewLine);

				// 螺栓标准 comes from _data's _BZ field and takes the quoted default at position 0, so
				// a standard name containing '|' would shift every later position.
				sb.Append("            " + this.Name + ".螺栓标准 = _data." + this.Name + "_BZ;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".螺栓标准))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".螺栓标准 = \"" + infos[0] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".螺栓直径 = _data." + this.Name + "_D1;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".螺栓直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".螺栓直径 = " + infos[1] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".切割长度 = _data." + this.Name + "_Cut;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".切割长度))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".切割长度 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".容许误差 = _data." + this.Name + "_JX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".容许误差))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".容许误差 = " + infos[3] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向长孔 = _data." + this.Name + "_CKX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向长孔 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向长孔 = _data." + this.Name + "_CKY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向长孔 = " + infos[5] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件1是否有长孔 = _data." + this.Name + "_H1;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件1是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件1是否有长孔 = " + infos[6] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件2是否有长孔 = _data." + this.Name + "_H2;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件2是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件2是否有长孔 = " + infos[7] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件3是否有长孔 = _data." + this.Name + "_H3;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件3是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件3是否有长孔 = " + infos[8] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".创建螺栓孔 = _data." + this.Name + "_K;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".创建螺栓孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".创建螺栓孔 = " + infos[9] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".孔类型 = _data." + this.Name + "_HoleType;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".孔类型))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".孔类型 = " + infos[10] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".槽 = _data." + this.Name + "_LongType;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".槽))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".槽 = " + infos[11] + ";" + Environment.NewLine);
				// Positions 12 to 15 feed 上边距, 下边距, 左边距 and 右边距 from _S, _X, _Z and _Y in that
				// order. Type 12 reads _Z and _Y before _S and _X.
				sb.Append("            " + this.Name + ".上边距 = _data." + this.Name + "_S;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".上边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".上边距 = " + infos[12] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".下边距 = _data." + this.Name + "_X;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".下边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".下边距 = " + infos[13] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".左边距 = _data." + this.Name + "_Z;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".左边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".左边距 = " + infos[14] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".右边距 = _data." + this.Name + "_Y;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".右边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".右边距 = " + infos[15] + ";" + Environment.NewLine);
				// Positions 16 to 19 hold the Y count, Y spacing, X count and X spacing, with the
				// spacing strings at 17 and 19 placed between quotes.
				sb.Append("            " + this.Name + ".Y方向数量 = _data." + this.Name + "_SLY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向数量 = " + infos[16] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向间距 = _data." + this.Name + "_JJY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向间距 = \"" + infos[17] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向数量 = _data." + this.Name + "_SLX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向数量 = " + infos[18] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向间距 = _data." + this.Name + "_JJX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向间距 = \"" + infos[19] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".排除螺栓 = _data." + this.Name + "_Del;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".排除螺栓))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".排除螺栓 = \"" + infos[20] + "\";" + Environment.NewLine);		 

			}
			else if (Type == 9)
			{
				// Type 9 reads positions 0 to 10 as type 8 does, skips 11, and reads 定位圆直径 from 12
				// and 数量 from 13, so its DefValue needs at least 14 segments. Nothing is copied
				// from the _LongType field that CodeString1 declares for type 9. Only position 0
				// is quoted.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new YuanXLuoS_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".螺栓标准 = _data." + this.Name + "_BZ;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".螺栓标准))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".螺栓标准 = \"" + infos[0] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".螺栓直径 = _data." + this.Name + "_D1;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".螺栓直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".螺栓直径 = " + infos[1] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".切割长度 = _data." + this.Name + "_Cut;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".切割长度))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".切割长度 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".容许误差 = _data." + this.Name + "_JX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".容许误差))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".容许误差 = " + infos[3] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向长孔 = _data." + this.Name + "_CKX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向长孔 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向长孔 = _data." + this.Name + "_CKY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向长孔 = " + infos[5] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件1是否有长孔 = _data." + this.Name + "_H1;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件1是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件1是否有长孔 = " + infos[6] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件2是否有长孔 = _data." + this.Name + "_H2;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件2是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件2是否有长孔 = " + infos[7] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".零件3是否有长孔 = _data." + this.Name + "_H3;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".零件3是否有长孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".零件3是否有长孔 = " + infos[8] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".创建螺栓孔 = _data." + this.Name + "_K;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".创建螺栓孔))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".创建螺栓孔 = " + infos[9] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".孔类型 = _data." + this.Name + "_HoleType;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".孔类型))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".孔类型 = " + infos[10] + ";" + Environment.NewLine);
				// 定位圆直径 comes from _D2 and 数量 from _SL, the last two fields CodeString1 declares
				// for type 9.
				sb.Append("            " + this.Name + ".定位圆直径 = _data." + this.Name + "_D2;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".定位圆直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".定位圆直径 = " + infos[12] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".数量 = _data." + this.Name + "_SL;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".数量 = " + infos[13] + ";" + Environment.NewLine);

			}
			else if (Type == 10)
			{
				// Type 10 needs two segments. DX and DY both copy the _DM field and both fall back
				// to position 0. With "5|1" and every stored value default, the result is DX = 5,
				// DY = 5 and Type = 1.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new DaoJ();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".DX = _data." + this.Name + "_DM;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".DX))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".DX = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".DY = _data." + this.Name + "_DM;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".DY))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".DY = " + infos[0] + ";" + Environment.NewLine);
				// The DaoJ member Type is filled from the int _LX field, with position 1 pasted
				// unquoted, so it must be an integer literal.
				sb.Append("            " + this.Name + ".Type = _data." + this.Name + "_LX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Type))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Type = " + infos[1] + ";" + Environment.NewLine);
			}
			else if (Type == 11)
			{
				// Type 11 needs two segments: an unquoted count at 0 and a quoted string at 1, so
				// "3|abc" with default stored values gives SL = 3 and JJ = "abc".
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new IntStringBox();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".SL = _data." + this.Name + "_SL;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".SL))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".SL = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".JJ = _data." + this.Name + "_JJ;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".JJ))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".JJ = \"" + infos[1] + "\";" + Environment.NewLine);
			}
			else if (Type == 12)
			{
				// Type 12 needs ten segments in the CodeString1 order: 圆孔直径 at 0, the X count and
				// spacing at 1 and 2, and the Y pair at 3 and 4. The margins from _Z, _Y, _S and
				// _X sit at 5 to 8, and 排除螺栓 is at 9. Positions 2, 4 and 9 are quoted.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new ZenLLuoSKong_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".圆孔直径 = _data." + this.Name + "_D;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".圆孔直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".圆孔直径 = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向数量 = _data." + this.Name + "_SLX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向数量 = " + infos[1] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向间距 = _data." + this.Name + "_JJX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向间距 = \"" + infos[2] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向数量 = _data." + this.Name + "_SLY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向数量 = " + infos[3] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向间距 = _data." + this.Name + "_JJY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向间距 = \"" + infos[4] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".左边距 = _data." + this.Name + "_Z;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".左边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".左边距 = " + infos[5] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".右边距 = _data." + this.Name + "_Y;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".右边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".右边距 = " + infos[6] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".上边距 = _data." + this.Name + "_S;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".上边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".上边距 = " + infos[7] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".下边距 = _data." + this.Name + "_X;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".下边距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".下边距 = " + infos[8] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".排除螺栓 = _data." + this.Name + "_Del;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".排除螺栓))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".排除螺栓 = \"" + infos[9] + "\";" + Environment.NewLine);
			}
			else if (Type == 13)
			{
				// Type 13 needs three segments, all pasted unquoted: 圆孔直径, 数量 and 定位圆直径 from _D,
				// _SL and _DW.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new YuanXLuoSKong_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".圆孔直径 = _data." + this.Name + "_D;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".圆孔直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".圆孔直径 = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".数量 = _data." + this.Name + "_SL;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".数量 = " + infos[1] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".定位圆直径 = _data." + this.Name + "_DW;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".定位圆直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".定位圆直径 = " + infos[2] + ";" + Environment.NewLine);

			}
			else if (Type == 14)
			{
				// Type 14 needs eight segments, with the quoted spacing strings at positions 3 and
				// 5. Position 7 feeds the int 工地或工厂 read from _DW, so it must be an integer
				// literal, unlike the double _DW of type 13.
				string[] infos=this.DefValue.Split(new char[1]{'|'});
				sb.Append("            " + this.Name + " = new STUD_ShuXing();" + Environment.NewLine);
				sb.Append("            " + this.Name + ".栓钉直径 = _data." + this.Name + "_D;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".栓钉直径))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".栓钉直径 = " + infos[0] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".栓钉长度 = _data." + this.Name + "_L;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".栓钉长度))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".栓钉长度 = " + infos[1] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向数量 = _data." + this.Name + "_SLX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向数量 = " + infos[2] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".X方向间距 = _data." + this.Name + "_JJX;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".X方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".X方向间距 = \"" + infos[3] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向数量 = _data." + this.Name + "_SLY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向数量))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向数量 = " + infos[4] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".Y方向间距 = _data." + this.Name + "_JJY;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".Y方向间距))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".Y方向间距 = \"" + infos[5] + "\";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".第一排栓钉到起点的距离 = _data." + this.Name + "_Z;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".第一排栓钉到起点的距离))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".第一排栓钉到起点的距离 = " + infos[6] + ";" + Environment.NewLine);
				sb.Append("            " + this.Name + ".工地或工厂 = _data." + this.Name + "_DW;"+Environment.NewLine);
				sb.Append("            if(IsDefaultValue(" + this.Name + ".工地或工厂))"+Environment.NewLine);
				sb.Append("               " + this.Name + ".工地或工厂 = " + infos[7] + ";" + Environment.NewLine);
			}
			else
				return null;
			// Reached only by types 1 to 14, after the chosen branch has appended all of its
			// statements.
			return sb.ToString();
		}
	}
}
