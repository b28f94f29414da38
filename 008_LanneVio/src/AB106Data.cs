/*
 * Declares the named values a Tekla Structures plugin reads in, one public field per value. Each
 * field carries a StructuresField attribute whose string is the attribute name the plugin
 * framework uses to fill that field, so that string, not the C# field name, is what links the
 * field to stored data. The fields fall into prefixed groups: two parallel LuoS groups, three B
 * groups, and single XG1, DaoJ1, ZLK1, YK1, Stud1 and ST1 groups, plus the standalone values D1,
 * D2, N1, S1 and XL1. The class holds data only and contains no logic.
 */
using Tekla.Structures.Plugins;

namespace LanneVio
{
	public class AB106Data
    {
		/// <summary>
		/// Renaming the attribute string breaks the link to values saved under the old name, while
		/// renaming only the C# field leaves that link intact.
		/// </summary>
		[StructuresField("LuoS1_BZ")]
		public string LuoS1_BZ;

		[StructuresField("LuoS1_D1")]
		public double LuoS1_D1;

		[StructuresField("LuoS1_Cut")]
		public double LuoS1_Cut;

		[StructuresField("LuoS1_JX")]
		public double LuoS1_JX;

		[StructuresField("LuoS1_CKX")]
		public double LuoS1_CKX;

		[StructuresField("LuoS1_CKY")]
		public double LuoS1_CKY;

		[StructuresField("LuoS1_H1")]
		public int LuoS1_H1;

		[StructuresField("LuoS1_H2")]
		public int LuoS1_H2;

		[StructuresField("LuoS1_H3")]
		public int LuoS1_H3;

		[StructuresField("LuoS1_K")]
		public int LuoS1_K;

		[StructuresField("LuoS1_HoleType")]
		public int LuoS1_HoleType;

		[StructuresField("LuoS1_LongType")]
		public int LuoS1_LongType;

		[StructuresField("LuoS1_S")]
		public double LuoS1_S;

		[StructuresField("LuoS1_X")]
		public double LuoS1_X;

		[StructuresField("LuoS1_Z")]
		public double LuoS1_Z;

		[StructuresField("LuoS1_Y")]
		public double LuoS1_Y;

		[StructuresField("LuoS1_SLY")]
		public int LuoS1_SLY;

		/// <summary>
		/// This value is held as a string rather than a number, so it must be converted before any
		/// arithmetic. The same holds for every JJ-suffixed field in this class.
		/// </summary>
		[StructuresField("LuoS1_JJY")]
		public string LuoS1_JJY;

		[StructuresField("LuoS1_SLX")]
		public int LuoS1_SLX;

		[StructuresField("LuoS1_JJX")]
		public string LuoS1_JJX;

		[StructuresField("LuoS1_Del")]
		public string LuoS1_Del;

		/// <summary>
		/// D1 follows the LuoS1 group and D2 follows the LuoS2 group, and both are standalone
		/// doubles outside either prefix.
		/// </summary>
		[StructuresField("D1")]
		public double D1;

		/// <summary>
		/// The LuoS2 group repeats the LuoS1 group suffix for suffix with the same types, so every
		/// field in one group has a matching field in the other.
		/// </summary>
		[StructuresField("LuoS2_BZ")]
		public string LuoS2_BZ;

		[StructuresField("LuoS2_D1")]
		public double LuoS2_D1;

		[StructuresField("LuoS2_Cut")]
		public double LuoS2_Cut;

		[StructuresField("LuoS2_JX")]
		public double LuoS2_JX;

		[StructuresField("LuoS2_CKX")]
		public double LuoS2_CKX;

		[StructuresField("LuoS2_CKY")]
		public double LuoS2_CKY;

		[StructuresField("LuoS2_H1")]
		public int LuoS2_H1;

		[StructuresField("LuoS2_H2")]
		public int LuoS2_H2;

		[StructuresField("LuoS2_H3")]
		public int LuoS2_H3;

		[StructuresField("LuoS2_K")]
		public int LuoS2_K;

		[StructuresField("LuoS2_HoleType")]
		public int LuoS2_HoleType;

		[StructuresField("LuoS2_LongType")]
		public int LuoS2_LongType;

		[StructuresField("LuoS2_S")]
		public double LuoS2_S;

		[StructuresField("LuoS2_X")]
		public double LuoS2_X;

		[StructuresField("LuoS2_Z")]
		public double LuoS2_Z;

		[StructuresField("LuoS2_Y")]
		public double LuoS2_Y;

		[StructuresField("LuoS2_SLY")]
		public int LuoS2_SLY;

		[StructuresField("LuoS2_JJY")]
		public string LuoS2_JJY;

		[StructuresField("LuoS2_SLX")]
		public int LuoS2_SLX;

		[StructuresField("LuoS2_JJX")]
		public string LuoS2_JJX;

		[StructuresField("LuoS2_Del")]
		public string LuoS2_Del;

		[StructuresField("D2")]
		public double D2;

		[StructuresField("N1")]
		public int N1;

		[StructuresField("S1")]
		public string S1;

		[StructuresField("XL1")]
		public int XL1;

		/// <summary>
		/// The B groups differ in shape: B1 has only T, B2 adds both B and H, and B3 adds B but not
		/// H. All three share the same PP, PS, AP, AS, M and Name fields.
		/// </summary>
		[StructuresField("B1_T")]
		public double B1_T;

		[StructuresField("B1_PP")]
		public string B1_PP;

		[StructuresField("B1_PS")]
		public int B1_PS;

		[StructuresField("B1_AP")]
		public string B1_AP;

		[StructuresField("B1_AS")]
		public int B1_AS;

		[StructuresField("B1_M")]
		public string B1_M;

		[StructuresField("B1_Name")]
		public string B1_Name;

		[StructuresField("B2_T")]
		public double B2_T;

		[StructuresField("B2_B")]
		public double B2_B;

		[StructuresField("B2_H")]
		public double B2_H;

		[StructuresField("B2_PP")]
		public string B2_PP;

		[StructuresField("B2_PS")]
		public int B2_PS;

		[StructuresField("B2_AP")]
		public string B2_AP;

		[StructuresField("B2_AS")]
		public int B2_AS;

		[StructuresField("B2_M")]
		public string B2_M;

		[StructuresField("B2_Name")]
		public string B2_Name;

		[StructuresField("B3_T")]
		public double B3_T;

		[StructuresField("B3_B")]
		public double B3_B;

		[StructuresField("B3_PP")]
		public string B3_PP;

		[StructuresField("B3_PS")]
		public int B3_PS;

		[StructuresField("B3_AP")]
		public string B3_AP;

		[StructuresField("B3_AS")]
		public int B3_AS;

		[StructuresField("B3_M")]
		public string B3_M;

		[StructuresField("B3_Name")]
		public string B3_Name;

		/// <summary>
		/// XG1 follows the B groups' PP, PS, AP, AS, M and Name pattern, but in place of numeric
		/// sizes it has a string JM.
		/// </summary>
		[StructuresField("XG1_JM")]
		public string XG1_JM;

		[StructuresField("XG1_PP")]
		public string XG1_PP;

		[StructuresField("XG1_PS")]
		public int XG1_PS;

		[StructuresField("XG1_AP")]
		public string XG1_AP;

		[StructuresField("XG1_AS")]
		public int XG1_AS;

		[StructuresField("XG1_M")]
		public string XG1_M;

		[StructuresField("XG1_Name")]
		public string XG1_Name;

		[StructuresField("DaoJ1_DM")]
		public double DaoJ1_DM;

		[StructuresField("DaoJ1_LX")]
		public int DaoJ1_LX;

		/// <summary>
		/// ZLK1 pairs an int SL count with a string JJ partner along both X and Y. The LuoS and
		/// Stud1 groups use the same layout.
		/// </summary>
		[StructuresField("ZLK1_D")]
		public double ZLK1_D;

		[StructuresField("ZLK1_SLX")]
		public int ZLK1_SLX;

		[StructuresField("ZLK1_JJX")]
		public string ZLK1_JJX;

		[StructuresField("ZLK1_SLY")]
		public int ZLK1_SLY;

		[StructuresField("ZLK1_JJY")]
		public string ZLK1_JJY;

		[StructuresField("ZLK1_Z")]
		public double ZLK1_Z;

		[StructuresField("ZLK1_Y")]
		public double ZLK1_Y;

		[StructuresField("ZLK1_S")]
		public double ZLK1_S;

		[StructuresField("ZLK1_X")]
		public double ZLK1_X;

		[StructuresField("ZLK1_Del")]
		public string ZLK1_Del;

		[StructuresField("YK1_D")]
		public double YK1_D;

		[StructuresField("YK1_SL")]
		public int YK1_SL;

		[StructuresField("YK1_DW")]
		public double YK1_DW;

		[StructuresField("Stud1_D")]
		public double Stud1_D;

		[StructuresField("Stud1_L")]
		public double Stud1_L;

		[StructuresField("Stud1_SLX")]
		public int Stud1_SLX;

		[StructuresField("Stud1_JJX")]
		public string Stud1_JJX;

		[StructuresField("Stud1_SLY")]
		public int Stud1_SLY;

		[StructuresField("Stud1_JJY")]
		public string Stud1_JJY;

		[StructuresField("Stud1_Z")]
		public double Stud1_Z;

		/// <summary>
		/// Stud1_DW is an int while YK1_DW is a double, so the same suffix does not mean the same
		/// type across groups.
		/// </summary>
		[StructuresField("Stud1_DW")]
		public int Stud1_DW;

		/// <summary>
		/// ST1 has a single SL count and a single JJ string, with no split into X and Y.
		/// </summary>
		[StructuresField("ST1_SL")]
		public int ST1_SL;

		[StructuresField("ST1_JJ")]
		public string ST1_JJ;
	}
}
