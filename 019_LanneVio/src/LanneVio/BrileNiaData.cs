/*
 * Holds the dialog values for the AB216 connection. Each public field is bound by StructuresField
 * to the attribute of the same name. Tekla fills an instance and passes it to the plugin
 * constructor, and the plugin replaces fields left unset with defaults or with values read from
 * the primary part.
 */
using Tekla.Structures.Dialog;
using Tekla.Structures.Plugins;

namespace LanneVio
{
    public class BrileNiaData
    {
        // 座板参数前缀为B1_
        [StructuresField("B1_Name")] public string B1_Name;
        [StructuresField("B1_PP")] public string B1_PP;
        [StructuresField("B1_PS")] public int B1_PS;
        [StructuresField("B1_AP")] public string B1_AP;
        [StructuresField("B1_AS")] public int B1_AS;
        [StructuresField("B1_T")] public double B1_T;
        [StructuresField("B1_B")] public double B1_B;
        [StructuresField("B1_M")] public string B1_M;

        // 加劲板参数前缀为B3_
        [StructuresField("B3_Name")] public string B3_Name;
        [StructuresField("B3_PP")] public string B3_PP;
        [StructuresField("B3_PS")] public int B3_PS;
        [StructuresField("B3_AP")] public string B3_AP;
        [StructuresField("B3_AS")] public int B3_AS;
        [StructuresField("B3_T")] public double B3_T;
        [StructuresField("B3_M")] public string B3_M;

        // 其他参数
        [StructuresField("D1")] public double D1;
        [StructuresField("D3")] public double D3;
        [StructuresField("D2")] public double D2;
        [StructuresField("N1")] public int N1;
        [StructuresField("S1")] public string S1;
        [StructuresField("D4")] public double D4;
        /// <summary>
        /// Run uses 0 and 1 to choose the side for the base plate and the stiffener outline.
        /// </summary>
        [StructuresField("XL1")] public int XL1;
        [StructuresField("DaoJ1_CD")] public double DaoJ1_CD;
        /// <summary>
        /// Run changes a 2 here into 3 before it is used.
        /// </summary>
        [StructuresField("DaoJ1_LX")] public int DaoJ1_LX;
    }
}
