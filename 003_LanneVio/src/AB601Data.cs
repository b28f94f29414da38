/*
 * Holds the input values of a Tekla Structures plugin as public fields. Each field carries a
 * StructuresField attribute that ties it to a named attribute, which the framework reads from the
 * plugin's dialog or saved settings and writes into the field. The names repeat in families: each
 * B-numbered prefix carries a double _T, strings _PP, _AP, _M and _Name, and ints _PS and _AS, and
 * B5, B6, B8 and B10 also carry a double _B. The remaining fields are D-numbered doubles, int and
 * string pairs named N and S, ints named XL, and a few single fields. The class has no methods or
 * constructor, so it carries data and no logic.
 */
namespace LanneVio
{
    public class AB601Data
    {
        /// <summary>
        /// The string in each attribute is the key the value is saved and bound under, so it must
        /// match the dialog's attribute name exactly. Renaming the C# field alone leaves the
        /// binding intact, but changing the string breaks it, and settings saved under the old name
        /// no longer load into the field.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B1_T")]
        public double B1_T;

        [Tekla.Structures.Plugins.StructuresField("B1_PP")]
        public string B1_PP;

        [Tekla.Structures.Plugins.StructuresField("B1_PS")]
        public int B1_PS;

        [Tekla.Structures.Plugins.StructuresField("B1_AP")]
        public string B1_AP;

        [Tekla.Structures.Plugins.StructuresField("B1_AS")]
        public int B1_AS;

        [Tekla.Structures.Plugins.StructuresField("B1_M")]
        public string B1_M;

        [Tekla.Structures.Plugins.StructuresField("B1_Name")]
        public string B1_Name;

        /// <summary>
        /// These doubles have no prefix. The class has no constructor, so an instance created
        /// directly with new, outside the framework, reads each of them as 0.0.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D1")]
        public double D1;

        [Tekla.Structures.Plugins.StructuresField("D2")]
        public double D2;

        [Tekla.Structures.Plugins.StructuresField("D3")]
        public double D3;

        [Tekla.Structures.Plugins.StructuresField("D5")]
        public double D5;

        [Tekla.Structures.Plugins.StructuresField("D6")]
        public double D6;

        [Tekla.Structures.Plugins.StructuresField("D7")]
        public double D7;

        [Tekla.Structures.Plugins.StructuresField("D8")]
        public double D8;

        /// <summary>
        /// The B2 prefix repeats the seven-field layout of B1. No code ties the families together,
        /// so a field added to one family is not added to the others, and its name must be written
        /// out by hand in both the attribute string and the field.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B2_T")]
        public double B2_T;

        [Tekla.Structures.Plugins.StructuresField("B2_PP")]
        public string B2_PP;

        [Tekla.Structures.Plugins.StructuresField("B2_PS")]
        public int B2_PS;

        [Tekla.Structures.Plugins.StructuresField("B2_AP")]
        public string B2_AP;

        [Tekla.Structures.Plugins.StructuresField("B2_AS")]
        public int B2_AS;

        [Tekla.Structures.Plugins.StructuresField("B2_M")]
        public string B2_M;

        [Tekla.Structures.Plugins.StructuresField("B2_Name")]
        public string B2_Name;

        /// <summary>
        /// The string fields are reference types and stay null until assigned, so anything reading
        /// them has to allow for null as well as for a string with no characters.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B3_T")]
        public double B3_T;

        [Tekla.Structures.Plugins.StructuresField("B3_PP")]
        public string B3_PP;

        [Tekla.Structures.Plugins.StructuresField("B3_PS")]
        public int B3_PS;

        [Tekla.Structures.Plugins.StructuresField("B3_AP")]
        public string B3_AP;

        [Tekla.Structures.Plugins.StructuresField("B3_AS")]
        public int B3_AS;

        [Tekla.Structures.Plugins.StructuresField("B3_M")]
        public string B3_M;

        [Tekla.Structures.Plugins.StructuresField("B3_Name")]
        public string B3_Name;

        /// <summary>
        /// This group adds a double _B after _T, which B1, B2 and B3 lack. B6, B8 and B10 use the
        /// same eight-field form.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B5_T")]
        public double B5_T;

        [Tekla.Structures.Plugins.StructuresField("B5_B")]
        public double B5_B;

        [Tekla.Structures.Plugins.StructuresField("B5_PP")]
        public string B5_PP;

        [Tekla.Structures.Plugins.StructuresField("B5_PS")]
        public int B5_PS;

        [Tekla.Structures.Plugins.StructuresField("B5_AP")]
        public string B5_AP;

        [Tekla.Structures.Plugins.StructuresField("B5_AS")]
        public int B5_AS;

        [Tekla.Structures.Plugins.StructuresField("B5_M")]
        public string B5_M;

        [Tekla.Structures.Plugins.StructuresField("B5_Name")]
        public string B5_Name;

        /// <summary>
        /// The DaoJ1 prefix has only two fields, a double and an int, and shares none of the
        /// suffixes used by the B-numbered families.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("DaoJ1_DM")]
        public double DaoJ1_DM;

        [Tekla.Structures.Plugins.StructuresField("DaoJ1_LX")]
        public int DaoJ1_LX;

        /// <summary>
        /// B6 uses the eight-field form with _B, the same as B5.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B6_T")]
        public double B6_T;

        [Tekla.Structures.Plugins.StructuresField("B6_B")]
        public double B6_B;

        [Tekla.Structures.Plugins.StructuresField("B6_PP")]
        public string B6_PP;

        [Tekla.Structures.Plugins.StructuresField("B6_PS")]
        public int B6_PS;

        [Tekla.Structures.Plugins.StructuresField("B6_AP")]
        public string B6_AP;

        [Tekla.Structures.Plugins.StructuresField("B6_AS")]
        public int B6_AS;

        [Tekla.Structures.Plugins.StructuresField("B6_M")]
        public string B6_M;

        [Tekla.Structures.Plugins.StructuresField("B6_Name")]
        public string B6_Name;

        /// <summary>
        /// B7 goes back to the seven-field form, with no _B.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B7_T")]
        public double B7_T;

        [Tekla.Structures.Plugins.StructuresField("B7_PP")]
        public string B7_PP;

        [Tekla.Structures.Plugins.StructuresField("B7_PS")]
        public int B7_PS;

        [Tekla.Structures.Plugins.StructuresField("B7_AP")]
        public string B7_AP;

        [Tekla.Structures.Plugins.StructuresField("B7_AS")]
        public int B7_AS;

        [Tekla.Structures.Plugins.StructuresField("B7_M")]
        public string B7_M;

        [Tekla.Structures.Plugins.StructuresField("B7_Name")]
        public string B7_Name;

        /// <summary>
        /// N and S fields come in pairs, N1 with S1 through N6 with S6. Each pair is an int
        /// followed by a string, and each pair is bound under its own two attribute names.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("N1")]
        public int N1;

        [Tekla.Structures.Plugins.StructuresField("S1")]
        public string S1;

        /// <summary>
        /// D10 to D13 continue the D-numbered doubles between the N1/S1 and N2/S2 pairs. Binding
        /// goes by attribute name, so the order of fields in the class does not change which value
        /// lands where.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D10")]
        public double D10;

        [Tekla.Structures.Plugins.StructuresField("D11")]
        public double D11;

        [Tekla.Structures.Plugins.StructuresField("D12")]
        public double D12;

        [Tekla.Structures.Plugins.StructuresField("D13")]
        public double D13;

        [Tekla.Structures.Plugins.StructuresField("N2")]
        public int N2;

        [Tekla.Structures.Plugins.StructuresField("S2")]
        public string S2;

        /// <summary>
        /// XL1, XL2 and XL3 are ints. They are placed right after N2/S2, N4/S4 and N6/S6 in turn.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("XL1")]
        public int XL1;

        /// <summary>
        /// NorF is an int, so it holds only whole numbers.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("NorF")]
        public int NorF;

        /// <summary>
        /// JXtype is an int and JX is a double. They are keyed by separate attribute names and each
        /// is bound on its own.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("JXtype")]
        public int JXtype;

        [Tekla.Structures.Plugins.StructuresField("JX")]
        public double JX;

        /// <summary>
        /// D14 is the last double before the B8 group begins.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D14")]
        public double D14;

        /// <summary>
        /// B8 uses the eight-field form, with _B after _T.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B8_T")]
        public double B8_T;

        [Tekla.Structures.Plugins.StructuresField("B8_B")]
        public double B8_B;

        [Tekla.Structures.Plugins.StructuresField("B8_PP")]
        public string B8_PP;

        [Tekla.Structures.Plugins.StructuresField("B8_PS")]
        public int B8_PS;

        [Tekla.Structures.Plugins.StructuresField("B8_AP")]
        public string B8_AP;

        [Tekla.Structures.Plugins.StructuresField("B8_AS")]
        public int B8_AS;

        [Tekla.Structures.Plugins.StructuresField("B8_M")]
        public string B8_M;

        [Tekla.Structures.Plugins.StructuresField("B8_Name")]
        public string B8_Name;

        /// <summary>
        /// B9 uses the seven-field form, with no _B.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B9_T")]
        public double B9_T;

        [Tekla.Structures.Plugins.StructuresField("B9_PP")]
        public string B9_PP;

        [Tekla.Structures.Plugins.StructuresField("B9_PS")]
        public int B9_PS;

        [Tekla.Structures.Plugins.StructuresField("B9_AP")]
        public string B9_AP;

        [Tekla.Structures.Plugins.StructuresField("B9_AS")]
        public int B9_AS;

        [Tekla.Structures.Plugins.StructuresField("B9_M")]
        public string B9_M;

        [Tekla.Structures.Plugins.StructuresField("B9_Name")]
        public string B9_Name;

        /// <summary>
        /// D15 stands alone between the B9 group and the N3/S3 pair.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D15")]
        public double D15;

        /// <summary>
        /// This is the third N/S pair, an int followed by a string.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("N3")]
        public int N3;

        [Tekla.Structures.Plugins.StructuresField("S3")]
        public string S3;

        /// <summary>
        /// D16 to D18 sit between the third and fourth N/S pairs, which matches where D10 to D13
        /// sit between the first and second.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D16")]
        public double D16;

        [Tekla.Structures.Plugins.StructuresField("D17")]
        public double D17;

        [Tekla.Structures.Plugins.StructuresField("D18")]
        public double D18;

        [Tekla.Structures.Plugins.StructuresField("N4")]
        public int N4;

        [Tekla.Structures.Plugins.StructuresField("S4")]
        public string S4;

        [Tekla.Structures.Plugins.StructuresField("XL2")]
        public int XL2;

        [Tekla.Structures.Plugins.StructuresField("D19")]
        public double D19;

        /// <summary>
        /// B10 is the last family in the eight-field form.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B10_T")]
        public double B10_T;

        [Tekla.Structures.Plugins.StructuresField("B10_B")]
        public double B10_B;

        [Tekla.Structures.Plugins.StructuresField("B10_PP")]
        public string B10_PP;

        [Tekla.Structures.Plugins.StructuresField("B10_PS")]
        public int B10_PS;

        [Tekla.Structures.Plugins.StructuresField("B10_AP")]
        public string B10_AP;

        [Tekla.Structures.Plugins.StructuresField("B10_AS")]
        public int B10_AS;

        [Tekla.Structures.Plugins.StructuresField("B10_M")]
        public string B10_M;

        [Tekla.Structures.Plugins.StructuresField("B10_Name")]
        public string B10_Name;

        /// <summary>
        /// B11 is the last B-numbered family, in the seven-field form.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("B11_T")]
        public double B11_T;

        [Tekla.Structures.Plugins.StructuresField("B11_PP")]
        public string B11_PP;

        [Tekla.Structures.Plugins.StructuresField("B11_PS")]
        public int B11_PS;

        [Tekla.Structures.Plugins.StructuresField("B11_AP")]
        public string B11_AP;

        [Tekla.Structures.Plugins.StructuresField("B11_AS")]
        public int B11_AS;

        [Tekla.Structures.Plugins.StructuresField("B11_M")]
        public string B11_M;

        [Tekla.Structures.Plugins.StructuresField("B11_Name")]
        public string B11_Name;

        /// <summary>
        /// D20 sits between the B11 group and the N5/S5 pair, which matches where D15 sits after
        /// B9.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D20")]
        public double D20;

        [Tekla.Structures.Plugins.StructuresField("N5")]
        public int N5;

        [Tekla.Structures.Plugins.StructuresField("S5")]
        public string S5;

        /// <summary>
        /// D21 to D23 sit between the fifth and sixth N/S pairs.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D21")]
        public double D21;

        [Tekla.Structures.Plugins.StructuresField("D22")]
        public double D22;

        [Tekla.Structures.Plugins.StructuresField("D23")]
        public double D23;

        [Tekla.Structures.Plugins.StructuresField("N6")]
        public int N6;

        [Tekla.Structures.Plugins.StructuresField("S6")]
        public string S6;

        [Tekla.Structures.Plugins.StructuresField("XL3")]
        public int XL3;

        /// <summary>
        /// D24 to D36 close the class as one unbroken run of thirteen doubles, with no other field
        /// between them.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("D24")]
        public double D24;

        [Tekla.Structures.Plugins.StructuresField("D25")]
        public double D25;

        [Tekla.Structures.Plugins.StructuresField("D26")]
        public double D26;

        [Tekla.Structures.Plugins.StructuresField("D27")]
        public double D27;

        [Tekla.Structures.Plugins.StructuresField("D28")]
        public double D28;

        [Tekla.Structures.Plugins.StructuresField("D29")]
        public double D29;

        [Tekla.Structures.Plugins.StructuresField("D30")]
        public double D30;

        [Tekla.Structures.Plugins.StructuresField("D31")]
        public double D31;

        [Tekla.Structures.Plugins.StructuresField("D32")]
        public double D32;

        [Tekla.Structures.Plugins.StructuresField("D33")]
        public double D33;

        [Tekla.Structures.Plugins.StructuresField("D34")]
        public double D34;

        [Tekla.Structures.Plugins.StructuresField("D35")]
        public double D35;

        [Tekla.Structures.Plugins.StructuresField("D36")]
        public double D36;
    }
}
